/*
 * Runs the main menu. Start loads the ad object, may show the rate-us dialog, starts the title and
 * cloud animations, marks scene 1 and shows an interstitial ad. Ads alternate between
 * HZInterstitialAd and an Android Java object, keyed on GameManager.Instance.addcounter. The other
 * buttons load scenes or call into Java through GameManager.Instance.obj.
 */
using System;
using UnityEngine;


public class Main_Menu : MonoBehaviour
{
    GameObject Sparkle;
    GameObject Btnclick;
    private ParticleSystem SparkelParticalSystem;

    void Start()
    {
        // The back key's exit alert goes through the ad object, so it is loaded before Update runs.
        GameManager.Instance.loadADObj();

		if (GameManager.Instance.EnableRateUs) {
			GameManager.Instance.EnableRateUs = false;				//once enable it from the childscreen then no need to do it second time
			// The counter is taken mod 3, so the dialog shows when the stored value is 0, 3, 6 and
			// so on; the default of 0 means it shows when the key was never saved.
			if(PlayerPrefs.GetInt("rating_dialog",0)%3==0)
					ShowRateUsDialog ();
			}
		Sparkle = GameObject.Find ("heart");
        Btnclick = GameObject.Find("Btnpress");
        Utils.ZoomInOutModifier(GameObject.Find("Play"), .5f, 1.2f, 1.2f, 0);
        iTween.MoveTo(GameObject.Find("Cloud"), iTween.Hash("x", -10f, "easeType", iTween.EaseType.linear, "time", 15f));
        GameManager.Instance.i_SceneNo = 1;
        SparkelParticalSystem = Sparkle.GetComponent<ParticleSystem>();
        SparkelParticalSystem.transform.renderer.sortingOrder = 20;

		// addcounter goes up once per Start, so the providers alternate: a counter of 0 uses
		// HZInterstitialAd, 1 uses the Java object, 2 uses HZInterstitialAd again.
		if(GameManager.Instance.addcounter%2==0)
		{
			HZInterstitialAd.show("default");
		}
		else
		{
			GameManager.Instance.admobADObj.Call("displayInterstitial");
		}
		GameManager.Instance.addcounter+=1;
		// The Java object is replaced after the odd branch has used it, so the next odd visit
		// calls the instance made here.
		GameManager.Instance.admobADObj = new AndroidJavaObject ("com.zalvozo.weekendfashion.salon.playads");
    }

    void Update()
    {
        if (Application.platform.Equals(RuntimePlatform.Android))
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // The first argument matches the exitGame method below, which quits the app.
                GameManager.Instance.obj.Call("showAlert", "exitGame", "Main_menu", "Are you sure you want to exit ?");               
            }
        }
    }
	public void store_btn()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		Application.LoadLevel (8);
	}

	public void morefun_btn()
	{
		
		Debug.Log("FUN BUTTON PRESSED");
		GameManager.Instance.loadADObj();
		GameManager.Instance.obj.Call("loadMoreFun");
		GameManager.Instance.obj.Call("logFlurryEvent", "MoreFun");
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}

	}

	public void exitGame(String message){
		
		
		Debug.Log ("inside the exitGame");
		Application.Quit ();
	}
		
    public void TitleClick()
    {
        // Spins the title to 70° in 0.1 s, then RotateBack bounces it back over 1 s and plays the
        // sparkle particles.
        iTween.RotateTo(GameObject.Find("Title"), iTween.Hash("time", .1f, "y", 70f, "easeType", iTween.EaseType.linear, "oncomplete", "RotateBack", "oncompletetarget", this.transform.gameObject));
    }
    public void RotateBack()
    {
        iTween.RotateTo(GameObject.Find("Title"), iTween.Hash("time", 1f, "y", 0f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "Sparkle1", "oncompletetarget", this.transform.gameObject));
        SparkelParticalSystem.Play();
    }

    public void PlayBtnUp()
    {
        if (GameManager.Instance.sound)
        {
            Btnclick.audio.Play();
        }
        Application.LoadLevel(2);
    }
	public void ShowRateUsDialog()
	{
		iTween.MoveTo(GameObject.Find("RatingDialog"), iTween.Hash("position",new Vector3(-0.1140528f, 0.607101f,0f), "easeType", iTween.EaseType.easeOutBounce, "time", 1f, "oncompletetarget", this.transform.gameObject));
	}

	public void destroyDialog()
	{
		// The dialog is moved to a fixed position rather than destroyed, so ShowRateUsDialog can
		// bring the same object back.
		GameObject.Find ("RatingDialog").transform.position = new Vector2 (-4.400219f, 0.9095561f);
	}



}
