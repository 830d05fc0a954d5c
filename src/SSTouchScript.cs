/*
 * Runs the in-app store screen: the buy buttons start Google Play billing purchases for four
 * unlock products and send an event tag through GameManager.Instance.obj, while handlers
 * subscribed in OnEnable react to billing results. Unlocks are applied in two places:
 * purchaseSucceededEvent applies the one product just bought, and queryInventorySucceededEvent
 * applies every owned product in an inventory result. OnEnable initialises billing and subscribes;
 * OnDisable removes the same handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public class SSTouchScript : MonoBehaviour {

	private GameObject bgSoundObject;
	float speed=10.0f;

	bool isDragble=true;

	// Use this for initialization
	void Start () {
		Debug.Log("Store Touch script ..!");
	}
	
	/// <summary>
	/// Returns to whichever scene GameManager.Instance.i_SceneNo holds, so the store can go back to
	/// more than one caller; Studio sets it to 6 in its Start.
	/// </summary>
	public void backButton(){
		Debug.Log("Back button called ..! ");
		Application.LoadLevel(GameManager.Instance.i_SceneNo);
	}
	
	/// <summary>
	/// Each Buy_ handler only starts a purchase and unlocks nothing itself; the unlock happens when
	/// purchaseSucceededEvent fires with the same product id, so these id strings must match the
	/// ones checked there.
	/// </summary>
	public void Buy_All_ButtonClick(){
		GoogleIAB.purchaseProduct ("wp_unlock_all");
		// The all-in-one product logs the tag "unlock_all", while the three single products log
		// their full product id.
		GameManager.Instance.obj.Call ("logFlurryEvent", "unlock_all");
	}
	public void Buy_Saloon_ButtonClick(){
		GoogleIAB.purchaseProduct ("wp_unlock_saloon");
		GameManager.Instance.obj.Call ("logFlurryEvent", "wp_unlock_saloon");
	}
	public void Buy_cardmaker_ButtonClick(){
		GoogleIAB.purchaseProduct ("wp_unlock_cardmaker");
		GameManager.Instance.obj.Call ("logFlurryEvent", "wp_unlock_cardmaker");
	}
	public void Buy_DressUp_ButtonClick(){
		GoogleIAB.purchaseProduct ("wp_unlock_dressup");
		GameManager.Instance.obj.Call ("logFlurryEvent", "wp_unlock_dressup");
	}

	/// <summary>
	/// The GoogleIABManager events are static, so each += here needs its -= in OnDisable; otherwise
	/// this component's handlers would stay attached after it is disabled.
	/// </summary>
	void OnEnable(){
		Debug.Log ("OnEnable called..!");
		// listen to all events for illustration purposes
		GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
	}
	
	
	void OnDisable(){
		Debug.Log ("OnDisable called..!");
		
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
	void billingSupportedEvent()
	{
		Debug.Log( "**** billingSupportedEvent******" );
	}
	
	void billingNotSupportedEvent( string error )
	{
		Debug.Log( "**** billingNotSupportedEvent**** " + error );
	}
	
	/// <summary>
	/// Walks every owned purchase in the inventory result and applies its unlock, so earlier
	/// purchases are restored. Ids matching none of the four branches are only logged. For example,
	/// a list holding wp_unlock_saloon and wp_unlock_dressup calls Saloonunlock, then
	/// Dressupunlock.
	/// </summary>
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "**** queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		for(int i=0;i<purchases.Count;i++){
			Debug.Log("Purchase name-->"+purchases[i].productId);
			if(purchases[i].productId.Equals("wp_unlock_all")){
				Utils.unlockAll();
			}
			else if(purchases[i].productId.Equals("wp_unlock_cardmaker")){
				Utils.Cardmakerunlock();
			}
			else if(purchases[i].productId.Equals("wp_unlock_dressup")){
				Utils.Dressupunlock();
			}
			else if(purchases[i].productId.Equals("wp_unlock_saloon")){
				Utils.Saloonunlock();
			}
			GoogleIAB.consumeProduct("android.test.purchased");
		}
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
		Debug.Log( "**** queryInventoryFailedEvent: " + error );
	}


	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Debug.Log( "**** purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
	}
	
	
	/// <summary>
	/// Applies only the product in this event; an unknown id unlocks nothing. The same id-to-unlock
	/// mapping is repeated in queryInventorySucceededEvent, so a new product needs a branch in
	/// both.
	/// </summary>
	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		if(purchase.productId.Equals("wp_unlock_all")){
			Utils.unlockAll();
		}
		else if(purchase.productId.Equals("wp_unlock_cardmaker")){
			Utils.Cardmakerunlock();
		}
		else if(purchase.productId.Equals("wp_unlock_dressup")){
			Utils.Dressupunlock();
		}
		else if(purchase.productId.Equals("wp_unlock_saloon")){
			Utils.Saloonunlock();
		}
	}
	
	
	void purchaseFailedEvent( string error )
	{
		Debug.Log( "**** purchaseFailedEvent: " + error );
	}
	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "**** consumePurchaseSucceededEvent: " + purchase );
	}
	
	
	void consumePurchaseFailedEvent( string error )
	{
		Debug.Log( "**** consumePurchaseFailedEvent: " + error );
	}
}
