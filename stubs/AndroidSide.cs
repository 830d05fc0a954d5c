// Stand-in for the game's own Android side (the Java classes it reaches through AndroidJavaClass):
// alerts, dialogs, toasts, ads and analytics on the phone. Each call is reported on standard
// output; the callbacks the game waits for are sent back to the object that the game names.
using System.IO;
using System.Linq;
using UnityEngine;

public static class AndroidSide
{
    static string alertMethod, alertObject;
    static string progressObject;

    static AndroidSide()
    {
        Engine.ScreenshotWritten += path =>
        {
            if (progressObject == null) return;
            string target = progressObject;
            progressObject = null;
            SendTo(target, "screenShotCapture");
        };
    }

    /// <summary>True while an alert waits for its OK.</summary>
    public static bool AlertPending { get { return alertMethod != null; } }

    /// <summary>The user taps OK on the pending alert: its method is sent to its object.</summary>
    public static void TapOk()
    {
        if (alertMethod == null) { Engine.Report("android: no alert is shown"); return; }
        string method = alertMethod, target = alertObject;
        alertMethod = alertObject = null;
        Engine.Report("android: alert OK");
        SendTo(target, method);
    }

    internal static void Reset() { alertMethod = alertObject = progressObject = null; }

    static void SendTo(string objectName, string method)
    {
        GameObject go = GameObject.Find(objectName);
        if (go) go.SendMessage(method, "");
        else Engine.Report("android: no object " + objectName + " for " + method);
    }

    public static void showAlert(string method, string objectName, string message)
    {
        alertMethod = method;
        alertObject = objectName;
        Engine.Report("android: alert \"" + message + "\" (OK sends " + method + " to " + objectName + ")");
    }

    public static void showAlert() { Engine.Report("android: alert"); }

    public static void showProgressDialog(string objectName)
    {
        progressObject = objectName;
        Engine.Report("android: progress dialog for " + objectName);
    }

    /// <summary>The phone is online.</summary>
    public static void isNetworkOnline(string objectName)
    {
        Engine.Report("android: network online, calling back " + objectName);
        SendTo(objectName, "CallFBInit");
    }

    public static void savePhoto(string folder)
    {
        string path = Directory.GetFiles(folder, "*.png").FirstOrDefault();
        Engine.Report(path != null
            ? "android: photo saved from " + path + " (" + new FileInfo(path).Length + " bytes)"
            : "android: no screenshot in " + folder);
    }

    public static void showToast(string message) { Engine.Report("android: toast \"" + message + "\""); }
    public static void showWaitDialog() { Engine.Report("android: wait dialog shown"); }
    public static void hideWaitDialog() { Engine.Report("android: wait dialog hidden"); }
    public static void showChartboost() { Engine.Report("android: Chartboost ad"); }
    public static void showLeadBoltInterstitial() { Engine.Report("android: LeadBolt interstitial"); }
    public static void displayInterstitial() { Engine.Report("android: interstitial"); }
    public static void loadMoreFun() { Engine.Report("android: more fun"); }
    public static void logFlurryEvent(string name) { Engine.Report("android: event " + name); }
}
