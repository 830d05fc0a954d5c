// Stand-in for Google Play billing (GoogleIAB and its events): billing is supported, and every
// purchase answers unpaid unless a test's own call has made the next purchase of that product
// succeed. Consuming a product fails likewise. Answers come on a later frame.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
    public string productId;
}

public class GoogleSkuInfo
{
}

public static class GoogleIABManager
{
    public static event Action billingSupportedEvent;
    public static event Action<string> billingNotSupportedEvent;
    public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;
    public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
    public static event Action<GooglePurchase> purchaseSucceededEvent;
    public static event Action<string> purchaseFailedEvent;
    public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
    public static event Action<string> consumePurchaseFailedEvent;

    internal static void BillingSupported() { billingSupportedEvent?.Invoke(); }
    internal static void PurchaseSucceeded(GooglePurchase p) { purchaseSucceededEvent?.Invoke(p); }
    internal static void PurchaseFailed(string error) { purchaseFailedEvent?.Invoke(error); }
    internal static void ConsumeFailed(string error) { consumePurchaseFailedEvent?.Invoke(error); }
}

public static class GoogleIAB
{
    static readonly HashSet<string> paidNext = new HashSet<string>();

    /// <summary>For a test only: the next purchase of this product succeeds.</summary>
    public static void PayNextPurchaseInTest(string productId) { paidNext.Add(productId); }

    internal static void Reset() { paidNext.Clear(); }

    public static void init(string publicKey)
    {
        Engine.Report("billing: init");
        Engine.OnNextFrame(GoogleIABManager.BillingSupported);
    }

    public static void purchaseProduct(string sku)
    {
        Engine.Report("billing: purchase " + sku);
        bool paid = paidNext.Remove(sku);
        Engine.OnNextFrame(() =>
        {
            if (paid) GoogleIABManager.PurchaseSucceeded(new GooglePurchase { productId = sku });
            else
            {
                Engine.Report("billing: " + sku + " not paid");
                GoogleIABManager.PurchaseFailed(sku + ": not paid");
            }
        });
    }

    public static void consumeProduct(string sku)
    {
        Engine.Report("billing: consume " + sku);
        Engine.OnNextFrame(() => GoogleIABManager.ConsumeFailed(sku + ": not owned"));
    }
}
