/*
 * Runs the photo studio scene: it spawns the chosen character, slides it in while rocking it, and
 * lets the player pick a frame and a background. The Frame and Background buttons only write the
 * choice into GameManager.Instance (b_IsDialogClicked and s_DialogObjectName) and hide the button
 * bar. StudioDialog's Update reads that flag to build the picker, and its item clicks call
 * addSelectedItem to swap the sprites. Start resets the selection state and sets i_SceneNo to 6,
 * so the store's back button returns here.
 */
using UnityEngine;
using System.Collections;

public class Studio : MonoBehaviour {
	
	GameObject BtnFrame;
	GameObject BtnBackground;
	GameObject buttons;
	
	GameObject FrameObject;
	GameObject BackgroundObject;
	
	GameObject White;
	GameObject Btnclick;
	GameObject Click;
	
	private ParticleSystem sparklessys;
	GameObject sparkles;
	
	tk2dSprite _SFrame;
	tk2dSprite _SBackground;
	
	
	GameObject panda;
	GameObject cameraclick;
	public tk2dSpriteCollectionData collection;
	tk2dSprite SelectPanda;
	float timer;

	// Use this for initialization
	void Start () {
		
		White = GameObject.Find("white");
		White.SetActive(false);
		Btnclick = GameObject.Find("Btnpress");
		Click = GameObject.Find("camera");
		GameManager.Instance.BtnHome = GameObject.Find("buttons");
		// The character sprite is built in code; its name is "girl_" plus the selected character
		// index, so index 3 gives "girl_3".
		panda = new GameObject("panda");
		SelectPanda = panda.AddComponent<tk2dSprite>();
		SelectPanda.Collection = collection;
		SelectPanda.SetSprite(SelectPanda.Collection.GetSpriteIdByName("girl_"+GameManager.Instance.i_SelectedCharacter));
		// It starts at x 5, and the MoveTo below slides it to x 0.1 over 2 seconds at the same y.
		SelectPanda.transform.position = new Vector2(5f,0.2376395f);
		SelectPanda.scale = new Vector3(0.7f,0.7f,0f);
		SelectPanda.transform.renderer.sortingOrder = 7;
		iTween.MoveTo(panda,iTween.Hash("x",0.1f,"y",0.2376395f,"easeType",iTween.EaseType.linear,"time",2.0f,"onComplete","Anim_finish","onCompleteTarget",this.gameObject ));
		// The rotation ping-pongs towards -5 degrees on z with no end; Anim_finish, set as
		// MoveTo's onComplete, ends it.
		iTween.RotateTo(panda,iTween.Hash("z",-5.0f,"loopType",iTween.LoopType.pingPong, "speed",38.0f,"easeType",iTween.EaseType.linear));
		Debug.Log ("inside start");
		// Clearing the selection on each entry means every visit starts with no frame or
		// background chosen, whatever GameManager kept from before.
		GameManager.Instance.i_SelectedFrame = 0;
		GameManager.Instance.i_SelectedBackground = 0;
		GameManager.Instance.b_isFrameSelected = false;
		GameManager.Instance.b_isBackgroundSelected = false;
		GameManager.Instance.i_SceneNo = 6;
		buttons = GameObject.Find("buttons");
		FrameObject = GameObject.Find("Frame");
		BackgroundObject = GameObject.Find("Background");
		BtnFrame = GameObject.Find("Btn_frame");
		BtnBackground = GameObject.Find("Btn_wallpaper");
		
		_SFrame = FrameObject.GetComponent<tk2dSprite>();
		_SBackground = BackgroundObject.GetComponent<tk2dSprite>();
		sparkles = GameObject.Find("Sparkle");
		sparklessys=sparkles.GetComponent<ParticleSystem>();
		sparklessys.renderer.sortingOrder=10;
		// The sparkle effect starts stopped; StudioDialog.EnableButtons plays it when a picker
		// closes.
		sparklessys.Stop();
		
		GameManager.Instance.loadADObj ();
		GameManager.Instance.obj.Call("showAlert");
	}
	void Update()
	{
		// The Android back key arrives as Escape; the vegetableList objects are destroyed before
		// scene 3 loads, the same scene that backward loads.
		if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown (KeyCode.Escape)) 
		{
			destroyChilds();
			Application.LoadLevel(3);
		}
	}
	
	public void destroyChilds()
	{
		// A null list is skipped. The GameObjects are destroyed, but the list itself is not
		// cleared.
		if(GameManager.Instance.vegetableList != null){
			for(int i=0;i<GameManager.Instance.vegetableList.Count;i++){
				Destroy(GameManager.Instance.vegetableList[i]);
			}
		}
	}
	
	void FrameBtnUp(){
		if(GameManager.Instance.sound==true)
			Btnclick.audio.Play ();
		// Setting this flag is what opens the picker: StudioDialog.Update sees it on a later
		// frame. Hiding the button bar stops a second picker from opening while one is shown.
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "frame";
		DisableButtons();
	}
	
	void BackgroundBtnUp(){
		if(GameManager.Instance.sound==true)
			Btnclick.audio.Play ();
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "background";
		DisableButtons();
	}
	
	void DisableButtons(){
		buttons.SetActive(false);
	}
	
	/// <summary>
	/// pItemNumber is the number of the picked grid cell: frame item 4 becomes sprite "Bframe_4",
	/// and background item 4 becomes "Bbg_4". The objects are found by name on every call rather
	/// than read from the fields Start fills, so the result does not depend on Start having run on
	/// this instance.
	/// </summary>
	public void addSelectedItem(int pItemNumber){
		Debug.Log("Item Selected");
		if(GameManager.Instance.s_DialogObjectName.Equals("frame")){
			Debug.Log("Dress Selected");
			GameManager.Instance.i_SelectedFrame = pItemNumber;
			GameManager.Instance.b_isFrameSelected = true;
			_SFrame = GameObject.Find("Frame").GetComponent<tk2dSprite>();
			if(_SFrame!=null)
			{
				_SFrame.SetSprite(_SFrame.Collection.GetSpriteIdByName("Bframe_"+GameManager.Instance.i_SelectedFrame));
			}
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("background")){
			GameManager.Instance.i_SelectedBackground = pItemNumber;
			GameManager.Instance.b_isBackgroundSelected = true;
			_SBackground = GameObject.Find("Background").GetComponent<tk2dSprite>();
			if(_SBackground!=null)
			{
				_SBackground.SetSprite(_SBackground.Collection.GetSpriteIdByName("Bbg_"+GameManager.Instance.i_SelectedBackground));
			}
		}
	}
	
	public void Capture()
	{
		if(GameManager.Instance.sound==true)	
			Click.audio.Play ();
		// With these arguments White stays hidden for 0.05 s, shows for 0.05 s, then hides, giving
		// one camera flash.
		StartCoroutine(Blink(1,0.05f,0.05f));
		new FSCMainScript().CaptureButtonUp();

	}
	
	
	public void ButtonNext()
	{
		if(GameManager.Instance.sound==true)	
			Btnclick.audio.Play ();
		Application.LoadLevel(9);
	}
	
	
	/// <summary>
	/// Each pass hides White for timeOn, then shows it for timeOff; the last SetActive(false)
	/// leaves it hidden. An nTimes of 0 or less skips the loop and only hides it.
	/// </summary>
	IEnumerator Blink(int nTimes, float timeOn, float timeOff)
	{
		while(nTimes > 0)
		{
			White.SetActive(false);
			yield return new WaitForSeconds(timeOn);
			White.SetActive(true);
			yield return new WaitForSeconds(timeOff);
			nTimes--;
		}
		White.SetActive(false);
	}
	public void Frwrd()
	{
		Application.LoadLevel(2);
	}
	public void backward()
	{
		if(GameManager.Instance.sound==true)
			Btnclick.audio.Play (); 
		Application.LoadLevel(3);
	}

	/// <summary>
	/// iTween calls this when the slide ends; stopping every tween on panda also ends the looping
	/// rotation, and zeroing the angles leaves the character upright.
	/// </summary>
	public void Anim_finish(){
		iTween.Stop(panda);
		SelectPanda.transform.eulerAngles = Vector3.zero;
	}
}
