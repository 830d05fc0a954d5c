using UnityEngine;

/// <summary>
/// Plays the store music only when the player came from scene 1, then asks the ad object to show an
/// interstitial.
/// </summary>
public class StoreSound : MonoBehaviour {
	
	GameObject BgSound;

	// Use this for initialization
	void Start () {
		BgSound=GameObject.Find("StoreSound");
		if(GameManager.Instance.i_SceneNo==1){
			Debug.Log("HERE");
			BgSound.audio.Play ();	
		}
		GameManager.Instance.loadADObj ();
		GameManager.Instance.obj.Call ("showLeadBoltInterstitial");
	}
	
	public void CrossButtonUp(){
		Application.LoadLevel(GameManager.Instance.i_SceneNo);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
