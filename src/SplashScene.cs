/*
 * Counts app launches in PlayerPrefs, spins two wheel objects, slides the background and bird left
 * over 3 seconds, and starts the ad SDK. It loads build index 1 when the background move ends.
 */
using UnityEngine;

public class SplashScene : MonoBehaviour {


	// Use this for initialization
	void Start () {

		// A missing key reads as 0, so the first launch stores 1.
		int launchCount=PlayerPrefs.GetInt("rating_dialog" , 0);
		launchCount++;
		PlayerPrefs.SetInt("rating_dialog",launchCount);
		iTween.RotateTo(GameObject.Find("Tyre"),iTween.Hash("z",350f,"loopType",iTween.LoopType.loop,"speed",400f));
		iTween.RotateTo(GameObject.Find("Tyre1"),iTween.Hash("z",400f,"loopType",iTween.LoopType.loop,"speed",400f));
		// When the move ends, onComplete calls loadMain on this object.
		iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("x",-7,"easeType",iTween.EaseType.easeInOutQuad,"time",3f,"onComplete","loadMain","onCompleteTarget",gameObject));
		
		iTween.MoveTo(GameObject.Find("Bird"),iTween.Hash("x",-5.866618,"easeType",iTween.EaseType.easeInOutQuad,"time",3f));

		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID",HeyzapAds.FLAG_NO_OPTIONS);
	}
	void loadMain(){
		Application.LoadLevel (1);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
