/*
 * Runs a screen where the player picks an activity. Start records scene number 3 in the shared
 * GameManager and caches the sound toggles, lock overlays and music by name. Each activity button
 * sets GameManager.Instance.i_SelectedLevel, removes the activity buttons' tk2dButton components
 * and, except for the spa, walks the Panda with iTween. Each MoveTo names the next method of this
 * object as its onComplete, so a walk is a chain of calls. The chains that end in
 * Anim_frondpandadressupcomplete or finish stop the animator and load a scene chosen from the
 * selected level and a saved lock flag.
 */
using System;
using UnityEngine;

public class Leve_Screen : MonoBehaviour 
{
	/// <summary>
	/// Object whose AudioSource plays the button click; every button handler reads it, so Start
	/// must have run first.
	/// </summary>
	GameObject Btnclick;
	/// <summary>
	/// Sound on and sound off buttons: exactly one of the two is left active, and the two
	/// SoundXbtnUp handlers swap them.
	/// </summary>
	GameObject soundon;
	GameObject soundof;
	GameObject ingamemusic;
	/// <summary>
	/// Lock overlays for three activities; Update rewrites their active state every frame.
	/// </summary>
	GameObject Locksalon;
	GameObject Lockdressup;
	GameObject Lockcardmaker;
	
	void Start ()
	{
		GameManager.Instance. i_SceneNo = 3;
		// GameObject.Find only returns active objects, so each named object must be active when
		// Start runs, or its field stays null.
		Btnclick = GameObject.Find ("Btnpress");
		soundon = GameObject.Find ("SoundOn");
		soundof = GameObject.Find ("SoundOf");
		Locksalon = GameObject.Find ("Locksalon");
		Lockdressup = GameObject.Find ("Lockdressup");
		Lockcardmaker = GameObject.Find ("Lockcardmaker");
		ingamemusic = GameObject.Find ("InGameMusic");
		// SoundOf is hidden first so that with sound on only SoundOn shows; the branch below flips
		// both when the shared sound flag is off.
		soundof.SetActive (false);
		if (!GameManager.Instance.sound) {
			soundof.SetActive (true);
			soundon.SetActive (false);
		}

	}
	void Update()
	{
		// On Android the hardware back key arrives as Escape; it returns to scene 2, the same
		// scene as BackbtnUp.
		if (Application.platform.Equals (RuntimePlatform.Android)) 
		{
			if (Input.GetKeyDown (KeyCode.Escape)) 
			{
				Application.LoadLevel (2);
			}
		}

		// Each flag defaults to true when never saved, so a fresh install shows all three locks;
		// polling every frame means an unlock saved while this scene is open shows at once.
		if (PlayerPrefsX.GetBool ("CARDMAKER_LOCKED", true)) {
			Lockcardmaker.SetActive (true);
		} else {
			Lockcardmaker.SetActive (false);
		}
		if (PlayerPrefsX.GetBool ("SALOON_LOCKED", true)) {
			Locksalon.SetActive (true);
		} else {
			Locksalon.SetActive (false);
		}
		if (PlayerPrefsX.GetBool ("DRESSUP_LOCKED", true)) {
			Lockdressup.SetActive (true);
		} else {
			Lockdressup.SetActive (false);
		}
	}
	/// <summary>
	/// Spa route: there is no walk; it sets the selected level to 4 and loads scene 4 straight
	/// away.
	/// </summary>
	public void Spa_panda_animation()
	{
		GameObject.Find("Panda").renderer.sortingOrder = 2;
	if (GameManager.Instance.sound) {
		Btnclick.audio.Play ();
	}	
		GameManager.Instance.i_SelectedLevel = 4;
		Application.LoadLevel (4);

		DestroyButoon ();
	
	}
	/// <summary>
	/// Dress-up route: Panda goes above the other routes' sorting order (4 vs 2) and walks for 2 s,
	/// then Anim_frondpandadressupcomplete picks scene 8 when dress-up is locked, else scene 5.
	/// </summary>
	public void Dressup_panda_animation()
	{
		GameObject.Find ("Panda").renderer.sortingOrder = 4;
		if (GameManager.Instance.sound) {
			Btnclick.audio.Play ();
		}
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_back"); 
		
		iTween.MoveTo(GameObject.Find("Panda"), iTween.Hash("x",0.6501269f, "y",1.027325f,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","Anim_frondpandadressupcomplete","onCompleteTarget", this.gameObject));

	
		GameManager.Instance.i_SelectedLevel = 5;
		
		// Removing the button components right after starting the walk stops another activity
		// being chosen during the 2 s moves.
		DestroyButoon ();
		
	}
	/// <summary>
	/// Saloon route: two legs, this one then Anim_frondpandastudiocomplete, ending in finish, which
	/// matches level 10 against SALOON_LOCKED.
	/// </summary>
	public void saloon_panda_animation()
	{
		GameObject.Find ("Panda").renderer.sortingOrder = 2;
		if (GameManager.Instance.sound) {
			Btnclick.audio.Play ();
		}
		GameObject.Find ("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_front");
	
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",0.5129949f,"y",-0.5194194f,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","Anim_frondpandastudiocomplete","onCompleteTarget", this.gameObject));


		GameManager.Instance.i_SelectedLevel = 10;

		DestroyButoon ();
		
	}
	/// <summary>
	/// Studio route: three legs, via Anim_studio1 and Anim_studio2, ending in finish; level 6
	/// always loads scene 6, with no lock check.
	/// </summary>
	public void Studio_panda_animation()
	{
		GameObject.Find ("Panda").renderer.sortingOrder = 2;
		if (GameManager.Instance.sound) {
			Btnclick.audio.Play ();
		}
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_back"); 
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",-1.498821f,"y",0.8355445f,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","Anim_studio1","onCompleteTarget", this.gameObject));

		GameManager.Instance.i_SelectedLevel = 6;

		DestroyButoon ();
		
	}
	/// <summary>
	/// Card maker route: two legs via Anim_cardmaker_after, ending in finish, which matches level 7
	/// against CARDMAKER_LOCKED.
	/// </summary>
	public void CandyMaker_panda_animation()
	{
		GameObject.Find ("Panda").renderer.sortingOrder = 2;
		if (GameManager.Instance.sound) {
			Btnclick.audio.Play ();
		}
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_back"); 
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",-2.137763f,"y",1.273458f ,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","Anim_cardmaker_after","onCompleteTarget", this.gameObject));
		

		
		GameManager.Instance.i_SelectedLevel = 7;
		
		DestroyButoon ();
		
	}
	
	
	/// <summary>
	/// Starts a three-leg walk (left, front, right) that ends in Anim_wave, whose body is empty, so
	/// this chain loads no scene.
	/// </summary>
	public void Anim_frondpandacomplete()
	{
		
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Stop();
		

		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_left"); 
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x", 0.7886906f,"y",-1.307082f,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","Anim_frondpandSecondtacomplete","onCompleteTarget", this.gameObject));
	}
	
	public void Anim_frondpandSecondtacomplete()
	{
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Stop();
		
		
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_front");
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x", -0.7799661f,"y",-2.375837f,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","Anim_frondpandthirdtacomplete","onCompleteTarget", this.gameObject));
	}
	
	public void Anim_frondpandthirdtacomplete()
	{
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Stop();
		
		
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_right");
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",-1.331582f,"y",-1.806984f,"easeType", iTween.EaseType.linear,"time",1f,"onComplete","Anim_wave","onCompleteTarget", this.gameObject));
	}
	
	/// <summary>
	/// An unset DRESSUP_LOCKED counts as locked, so a fresh install goes to scene 8 from here.
	/// </summary>
	public void Anim_frondpandadressupcomplete() 
	{
		
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Stop();
		if (PlayerPrefsX.GetBool ("DRESSUP_LOCKED", true)) {
			Application.LoadLevel (8);
		} else {
			Application.LoadLevel (5);
		}
		
	}
	
	/// <summary>
	/// One 1 s leg facing back that ends in Anim_wave, so it loads no scene either.
	/// </summary>
	public void Anim_frondpandSeconddressuptacomplete()
	{
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Stop();
		
		
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_back");
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",1.232587f,"y",-1.120254f,"easeType", iTween.EaseType.linear,"time",1f,"onComplete","Anim_wave","onCompleteTarget", this.gameObject));
	}

	/// <summary>
	/// Second saloon leg; the front clip started by saloon_panda_animation is played again here
	/// without a Stop first.
	/// </summary>
	public void Anim_frondpandastudiocomplete() 
	{
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_front");
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",-0.6583844f,"y",-1.63438f ,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","finish","onCompleteTarget", this.gameObject));
		
	}
	public void Anim_wave()
	{
			
	}
	void loadnextScreens(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2)
	{
		if(GameManager.Instance.i_SelectedLevel==1)
		{
			Application.LoadLevel(4);
		}
		else if(GameManager.Instance.i_SelectedLevel==2)
		{
			Application.LoadLevel(5);
		}
		else if(GameManager.Instance.i_SelectedLevel==3)
		{
			Application.LoadLevel(6);
		}
		else if(GameManager.Instance.i_SelectedLevel==4)
		{
			Application.LoadLevel(7);
		}
	}
	public void DestroyButoon()
	{
		Destroy(GameObject.Find("Card_maker").GetComponent<tk2dButton>());
		Destroy(GameObject.Find("Dressup").GetComponent<tk2dButton>());
		Destroy(GameObject.Find("Spa").GetComponent<tk2dButton>());
		Destroy(GameObject.Find("Studio").GetComponent<tk2dButton>());
	}
	public void BackbtnUp()
	{
		Application.LoadLevel (2);
	}
	/// <summary>
	/// Tapping the sound off icon turns sound on again: it shows SoundOn, restarts the music and
	/// sets the shared flag that every click handler checks.
	/// </summary>
	public void SoundOfbtnUp()
	{
		soundon.SetActive (true);
		soundof.SetActive (false);
		ingamemusic.audio.Play ();
		GameManager.Instance.sound = true;
	}
	/// <summary>
	/// Reverse of SoundOfbtnUp: it clears the shared flag, so click sounds in this and other
	/// screens stop too.
	/// </summary>
	public void SoundOnbtnUp()
	{
		GameManager.Instance.sound = false;
		soundof.SetActive (true);
		soundon.SetActive (false);
		ingamemusic.audio.Stop ();
		PlayerPrefsX.SetBool ("Sound", true);
	}
	public void Anim_cardmaker_after() 
	{
			
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Play("anim_panda_right");
		
		iTween.MoveTo(GameObject.Find("Panda"),iTween.Hash("x",-1.346804f,"y",1.928045f ,"easeType", iTween.EaseType.linear,"time",2f,"onComplete","finish","onCompleteTarget", this.gameObject));
		
	}

	/// <summary>
	/// Shared end of the saloon, card maker and studio walks. i_SelectedLevel holds one value, so
	/// at most one of the three ifs runs; for 4 or 5 it only stops the animator. Example: card
	/// maker with CARDMAKER_LOCKED never saved loads scene 8.
	/// </summary>
	public void finish()
	{
		GameObject.Find("Panda").GetComponent<tk2dSpriteAnimator>().Stop();

		if (GameManager.Instance.i_SelectedLevel == 10) {  //SALOON
			if (PlayerPrefsX.GetBool ("SALOON_LOCKED", true)) {
				Application.LoadLevel (8);
			} else {
				Application.LoadLevel (10);
			}
		}
		if (GameManager.Instance.i_SelectedLevel == 7) {   //CARDMAKER
			if (PlayerPrefsX.GetBool ("CARDMAKER_LOCKED", true)) {
				Application.LoadLevel (8);
			} else {
				Application.LoadLevel (7);
			}
		}
		if (GameManager.Instance.i_SelectedLevel == 6) {  //STUDIO
			Application.LoadLevel (6);
		}
	}

	/// <summary>
	/// First studio leg: faces right, then Anim_studio2 walks the last 2 s leg into finish.
	/// </summary>
	public void Anim_studio1()
	{

		GameObject.Find ("Panda").GetComponent<tk2dSpriteAnimator> ().Play ("anim_panda_right");
		
		iTween.MoveTo (GameObject.Find ("Panda"), iTween.Hash ("x", 0.8591721f, "y", 2.497268f, "easeType", iTween.EaseType.linear, "time", 2f, "onComplete", "Anim_studio2", "onCompleteTarget", this.gameObject));
				
	}
	public void Anim_studio2()
	{
		GameObject.Find ("Panda").GetComponent<tk2dSpriteAnimator> ().Play ("anim_panda_left");
		
		iTween.MoveTo (GameObject.Find ("Panda"), iTween.Hash ("x", 0.4122841f, "y", 3.078919f, "easeType", iTween.EaseType.linear, "time", 2f, "onComplete", "finish", "onCompleteTarget", this.gameObject));
	}
}
