/*
 * Runs capture and Facebook sharing for the scene's screen buttons, with all native work sent
 * through GameManager.Instance.obj. CaptureButtonUp shows an ad, hides the button group and has
 * Unity write screenshot.png; screenShotCapture then hands the folder to the native side and shows
 * the buttons again. The Facebook path goes from FB.Init to login and, once logged in, to a
 * coroutine that grabs the frame and posts it to me/photos, after which Callback closes the wait
 * dialog and logs out. The button group that is hidden and shown is GameManager.Instance.BtnHome,
 * found in Start.
 */
using UnityEngine;
using System.Collections;
using System;
using Facebook;


public class FSCMainScript : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake and returned by Instance.
	/// </summary>
	private static FSCMainScript instance;
	private GameObject BtnReplay ;
	private GameObject BtnCapture;
	private GameObject BtnFacebook;			
	private Vector3 screenPoint;
	private Vector3 offset;
	
	/// <summary>
	/// The scene's own script once it has woken. Before that, or in a scene without one, the getter
	/// makes one with new, which is not attached to any GameObject and cannot run coroutines.
	/// </summary>
	public static FSCMainScript Instance
	{
		get 
		{
			if (instance == null)
				 instance = new FSCMainScript();
			return instance;
		}
	}
	
	void Awake ()
	{
		instance = this;
	}
	
	void Start () 
	{
		// disableButtons and enableButtons act on this object, so Start must have run and a
		// GameObject named buttons must be active at that moment, since Find returns null
		// otherwise.
		GameManager.Instance.BtnHome = GameObject.Find("buttons");
		GameManager.Instance.loadADObj();
	}
	
	void Update() 
	{
	}
	
	public void FacebookButtonUp()
	{	
		// Gives the native side a name chosen by the selected level: 4, 5, 6, 7 and 10 each map to
		// one name. Any other level skips that call, but the facebook event is still logged.
		if( GameManager.Instance.i_SelectedLevel == 4)
		{
			GameManager.Instance.obj.Call("isNetworkOnline", "Spa");
		}
		else if( GameManager.Instance.i_SelectedLevel == 5)
		{
			GameManager.Instance.obj.Call("isNetworkOnline", "DressupSceneObjects");
		}
		else if( GameManager.Instance.i_SelectedLevel == 6)
		{
			GameManager.Instance.obj.Call("isNetworkOnline", "Studio");
		}
		else if( GameManager.Instance.i_SelectedLevel == 7)
		{
			GameManager.Instance.obj.Call("isNetworkOnline", "CardMakerObjects");
		}
		else if( GameManager.Instance.i_SelectedLevel == 10)
		{
			GameManager.Instance.obj.Call("isNetworkOnline","MakeupSceneObject");
		}
		GameManager.Instance.obj.Call("logFlurryEvent", "facebook");
	}
	
	public void CaptureButtonUp()
	{ 
		GameManager.Instance.loadADObj();
		// The ad call comes before CaptureScreen, which hides the buttons and starts the file
		// capture.
		GameManager.Instance.obj.Call("showChartboost");
		CaptureScreen();
		GameManager.Instance.obj.Call("logFlurryEvent", "Capture");
		
	}
	
	//********************** Social Networking functions ********************************//
	
	private void CallFBInit()
	{
		Debug.Log("inside the fb intit");
		// OnInitComplete goes on to login, and OnHideUnity only logs whether the game is showing.
		FB.Init(OnInitComplete, OnHideUnity);
	}
	
	private void OnInitComplete()
	{
		Debug.Log("FB.Init completed: Is user logged in? " + FB.IsLoggedIn);
		CallFBLogin();
		// Login is asynchronous, so the buttons stay hidden while it runs, and LoginCallback shows
		// them again on both outcomes.
		disableButtons();
	}
	
	private void OnHideUnity(bool isGameShown)
	{
		Debug.Log("Is game showing? " + isGameShown);
	}
	
	private void CallFBLogin()
	{
		FB.Login("email,publish_actions", LoginCallback);
	}

	void LoginCallback(FBResult result)
	{
		// Checks FB.IsLoggedIn rather than the result, so a cancelled or failed login falls
		// through to the else branch.
		if(FB.IsLoggedIn)
		{
			// The coroutine posts the frame, and Callback later hides the wait dialog shown next.
			StartCoroutine(TakeScreenshot());
			GameManager.Instance.obj.Call("showWaitDialog");
			enableButtons();
		}
		else
			
		{
			enableButtons();
			Debug.Log("The use is not logged in properly **");
		}
		Debug.Log("LoginCallback****** Called****");
	}

	IEnumerator TakeScreenshot()
	{
		// wait for graphics to render
   		yield return new WaitForEndOfFrame();   

   		// Reads the whole screen from (0,0), so the texture must be exactly Screen.width by
   		// Screen.height. RGB24 drops alpha.
   		var width = Screen.width;
 	    var height = Screen.height;
 	    var tex = new Texture2D(width, height, TextureFormat.RGB24, false);
 	    // Read screen contents into the texture
 	    tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
 	    tex.Apply();

   		
 	    // Encode texture into PNG
		byte[] screenshot = tex.EncodeToPNG();
		// The PNG bytes already hold the image, so the texture is freed before the upload.
		Destroy(tex);
		
 	    var wwwForm = new WWWForm();
 	    wwwForm.AddBinaryData("image", screenshot, "InteractiveConsole.png");
 	    wwwForm.AddField("message", "Hi Friends !  I am playing this new Weekend Fashion Dress Up game in which you can play for different dressup, fashion make up, makeover games. So, download now and become a virtual fashion artist.\nhttps://play.google.com/store/apps/details?id=com.example.weekendparty.saloon");
		// Sends the PNG as the image field along with a message. Callback runs when the request
		// finishes.
		FB.API("me/photos", HttpMethod.POST, Callback, wwwForm);
	}
	
	void Callback(FBResult result)
	{
		// Hides the wait dialog and logs out whatever the outcome, so each share begins with a new
		// login.
		GameManager.Instance.obj.Call("hideWaitDialog");
		CallFBLogout();
		if (result.Error != null)
	    {
	    	Debug.Log("Error Response:\n" + result.Error);
	    }
	    else if (!ApiQuery.Contains("/picture"))
	    {
	    	Debug.Log("Success Response:\n" + result.Text);
			GameManager.Instance.obj.Call("showToast","Photo posted successfully !");
	    }
		else
		{
			Debug.Log("Success Response:\n");
		}
	}
	
	/// <summary>
	/// Read only by Callback, to pick which success branch runs.
	/// </summary>
	public string ApiQuery = String.Empty;
	
	void CallFBLogout()
	{
		FB.Logout();
	}

	public void  disableButtons()
	{
		GameManager.Instance.BtnHome.SetActive(false);
	}
	public void enableButtons()
	{
		GameManager.Instance.BtnHome.SetActive(true);
	}
	public void CaptureScreen()
	{
		disableButtons();
		GameManager.Instance.loadADObj();
		if( GameManager.Instance.i_SelectedLevel == 4)
		{
			GameManager.Instance.obj.Call("showProgressDialog", "Spa");
		}
		else if( GameManager.Instance.i_SelectedLevel == 5)
		{
			GameManager.Instance.obj.Call("showProgressDialog", "DressupSceneObjects");
		}
		else if( GameManager.Instance.i_SelectedLevel == 6)
		{
			GameManager.Instance.obj.Call("showProgressDialog", "Studio");
		}
		else if( GameManager.Instance.i_SelectedLevel == 7)
		{
			GameManager.Instance.obj.Call("showProgressDialog", "CardMakerObjects");
		}
		else if( GameManager.Instance.i_SelectedLevel == 10)
		{
			GameManager.Instance.obj.Call("showProgressDialog", "MakeupSceneObject");
		}
		string filename = "screenshot.png";
		// Unity writes the file at the end of the frame rather than during this call, and on
		// mobile a relative name lands in persistentDataPath, which screenShotCapture passes on
		// before showing the buttons again.
		Application.CaptureScreenshot(filename);
		Debug.Log("Application Data-->"+Application.persistentDataPath);
	}
	public void screenShotCapture()
	{
		GameManager.Instance.obj.Call("savePhoto",Application.persistentDataPath);
		enableButtons();
		GameManager.Instance.obj.Call("showToast","Wallpaper personalized successfully !");
	}
	
	/// <summary>
	/// Stops four named particle systems. Each one must exist and be active, since Find returns
	/// null otherwise.
	/// </summary>
	void ResetAccScene()
	{
		GameObject.Find("ParticleFirst").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("ParticleSecond").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("ParticleThird").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("ParticleFourth").GetComponent<ParticleSystem>().Stop();	
	}
	
}
