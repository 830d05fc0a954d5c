/*
 * Runs a makeup screen where the player picks a cosmetic from a dialog and then rubs an applicator
 * over the character's face until that cosmetic fades in. Start finds scene objects by name and
 * caches them, both in fields and in the shared GameManager singleton. It then hides the four
 * applicators and sets the body and hair sprites for the selected character. Each button handler
 * records a category name in GameManager.s_DialogObjectName and hides the button bar.
 * addSelectedItem later reads that name, stores the chosen item number, shows the matching
 * applicator and resets that face layer to transparent. Update checks every applicator's position
 * each frame and raises the layer's alpha while the applicator moves inside a face region; when
 * the alpha is full it copies the look onto a second sprite and brings the category button back.
 */
using System;
using UnityEngine;

public class MakeUpScene : MonoBehaviour
{
	/// <summary>
	/// These are static, so they are shared by every instance and reachable without a reference.
	/// Start assigns them. A category's button is hidden while its applicator is in use and shown
	/// again when that cosmetic completes.
	/// </summary>
	public  static GameObject Btnlipstic;
	public  static GameObject Btneyeshade;
	public  static GameObject Btnblush;
	public  static GameObject Btnmascara;

	/// <summary>
	/// Played once in Start and again each time a cosmetic completes.
	/// </summary>
	private GameObject sparklesSound;
	private GameObject CharacterObject;
	private GameObject blushobj;
	private GameObject lipsticobj;
	private GameObject eyeshadObject;
	private GameObject mascaraObject;
	private GameObject blushOnback;
	private GameObject lipstickonback;
	private GameObject eyebrowsonback;
	private GameObject eyeshadeonback;
	private GameObject Hair;
	private GameObject Click;
	private GameObject Mainmenu;
	private GameObject Btnclick;
	private GameObject sparkles;

	/// <summary>
	/// Start caches these from the objects above. addSelectedItem finds _Blush, _Slipstic,
	/// _Seyeshade and _Smascara again by name before changing them.
	/// </summary>
	private tk2dSprite _SCharacter;
	private tk2dSprite _Blush;
	private tk2dSprite _Slipstic;
	private tk2dSprite _Seyeshade;
	private tk2dSprite _Smascara;
	private tk2dSprite _Blushonback;
	private tk2dSprite _lipstickonback;
	private tk2dSprite _lipsticbutton; 
	private tk2dSprite _eyesbrowsonback;
	private tk2dSprite _eyesadeonback;
	private tk2dSprite _SHair;
	/// <summary>
	/// Alpha accumulators, one per cosmetic. Each rises by 0.08 on every qualifying frame and
	/// resets to 0 when its cosmetic completes.
	/// </summary>
	private float blushcounter;
	private float lipsticcounter;
	private float eyecounter;
	private float eyeshadecounter;

	/// <summary>
	/// Last recorded applicator position for each cosmetic. The eyeshade pair tracks
	/// Eyebrowsbackbtn and the mascara pair tracks Eyeshaderbackbtn.
	/// </summary>
	private float currentposblusx;
	private float currentposblushy;
	private float currentposlipsticx;
	private float curretnposlipsticy;
	private float currentposeyeshadex;
	private float currentposeyeshadey;
	private float currentposmascarax;
	private float currentmascaray;

	private int i_vegItemCounter;
	
	// Use this for initialization
	void Start ()
	{
		i_vegItemCounter = 0;
		
		// Clears the dress, pant and shirt selections and sets scene number 10 in the shared state
		// before any lookups run.
		GameManager.Instance.i_SelectedDress = 0;
		GameManager.Instance.i_Selectedpant = 0;
		GameManager.Instance.i_Selectedshirt = 0;
		GameManager.Instance.i_SceneNo = 10;
		// GameObject.Find returns only active objects, so every name looked up here must be active
		// when the scene starts. The applicators are found first and deactivated only afterwards.
		GameManager.Instance.buttonsDressup = GameObject.Find("buttons");
		sparkles = GameObject.Find("sparkles");
		Btnclick = GameObject.Find("Btnpress");
		sparklesSound = GameObject.Find("StarSound");
		GameManager.Instance.shirtObject = GameObject.Find("Shirts");


		GameManager.Instance.DressObject = GameObject.Find("dress");
		blushobj = GameObject.Find("blushonface");
		lipsticobj = GameObject.Find("smile");
		eyeshadObject = GameObject.Find("eyebrow");
		mascaraObject = GameObject.Find("eyeshades");

		GameManager.Instance.BrushBlus = GameObject.Find("BlushBrush");
		GameManager.Instance.Lipstickbtn = GameObject.Find("Lipstick");
		GameManager.Instance.Eyebrowsbackbtn = GameObject.Find("eyeliner");
		GameManager.Instance.Eyeshaderbackbtn = GameObject.Find("eyeshader");
		CharacterObject = GameObject.Find("Character");
		Btnlipstic = GameObject.Find("lipstic");
		Btneyeshade = GameObject.Find("eyeshade");

		Btnblush = GameObject.Find("btn_Blush");
		Btnmascara = GameObject.Find("btn_mascara");
		blushOnback = GameObject.Find("Blushonfaceback");
		lipstickonback = GameObject.Find("smileonback");
		eyebrowsonback= GameObject.Find ("eyebrowsonback");
		eyeshadeonback= GameObject.Find ("eyeshadeonback");
		Hair= GameObject.Find ("Hair");
		// Applicators start hidden. addSelectedItem shows one of them at a time.
		GameManager.Instance.BrushBlus.SetActive(false);
		GameManager.Instance.Lipstickbtn.SetActive(false);
		GameManager.Instance.Eyebrowsbackbtn.SetActive(false);
		GameManager.Instance.Eyeshaderbackbtn.SetActive(false);
		_SHair = Hair.GetComponent<tk2dSprite>();

		_SCharacter = CharacterObject.GetComponent<tk2dSprite>();
		_Blush = blushobj.GetComponent<tk2dSprite>();
		_Slipstic = lipsticobj.GetComponent<tk2dSprite>();
		_Seyeshade= eyeshadObject.GetComponent<tk2dSprite>();
		_Smascara=mascaraObject.GetComponent<tk2dSprite>();
		_Blushonback = blushOnback.GetComponent<tk2dSprite>();
		_lipstickonback = lipstickonback.GetComponent<tk2dSprite>();
		_eyesbrowsonback= eyebrowsonback.GetComponent<tk2dSprite>();
		_eyesadeonback= eyeshadeonback.GetComponent<tk2dSprite>();

		_lipsticbutton = GameManager.Instance.Lipstickbtn.GetComponent <tk2dSprite> ();
		// Sprite names are built from the selected character number. For example, character 2
		// gives "char2" for the body and "hari2" for the hair.
		_SCharacter.SetSprite(_SCharacter.Collection.GetSpriteIdByName("char" + GameManager.Instance.i_SelectedCharacter));
		
		_SHair.SetSprite(_SHair.Collection.GetSpriteIdByName("hari" + GameManager.Instance.i_SelectedCharacter));
		
		sparklesSound.audio.Play();
		// A sorting order of 10 draws the sparkles above sprites in the same layer that have a
		// lower order.
		sparkles.renderer.sortingOrder = 10;
		// loadADObj has to run first because it prepares the object that is then asked to run
		// showAlert.
		GameManager.Instance.loadADObj ();
		GameManager.Instance.obj.Call("showAlert");
	}
	
	// Update is called once per frame
	void Update () 
	{
		// On Android the Escape key clears the tracked objects through destroyChilds and then
		// loads scene index 3, the same scene that backward loads.
		if(Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				destroyChilds();
				Application.LoadLevel(3);
			}
		}
		// A blush frame counts only when x is between -0.9933743 and 1.09217, y is between
		// -0.4095484 and 0.1296142, and GameManager.blushcomplete is true.
		if (GameManager.Instance.BrushBlus.transform.position.x > -.9933743f) {
			if (GameManager.Instance.BrushBlus.transform.position.x < 1.09217) {
				if (GameManager.Instance.BrushBlus.transform.position.y > -.4095484f) {
					if (GameManager.Instance.BrushBlus.transform.position.y < .1296142f && GameManager.Instance.blushcomplete) {
						// Both x and y must differ from the last recorded position, so holding
						// still or dragging purely sideways or purely up and down adds nothing.
						if (GameManager.Instance.BrushBlus.transform.position.x != currentposblusx) {
							if (GameManager.Instance.BrushBlus.transform.position.y != currentposblushy) {
								currentposblusx = GameManager.Instance.BrushBlus.transform.position.x;
								currentposblushy = GameManager.Instance.BrushBlus.transform.position.y;
								// Starting from 0, twelve qualifying frames bring the alpha to
								// about 0.96, which is not above 0.97. The thirteenth frame gives
								// about 1.04 and completes the blush.
								blushcounter += .08f;
								_Blush.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, blushcounter);
								// On completion the flag is cleared so this block stops running.
								// The applicator is hidden, the blush button returns, the counter
								// is zeroed, and the back sprite becomes "blush_" plus the
								// selected number, for example "blush_3".
								if (blushcounter > .97 && GameManager.Instance.blushcomplete) {
									GameManager.Instance.blushcomplete = false;
									GameManager.Instance.BrushBlus.SetActive (false);
									Btnblush.SetActive (true);
									blushcounter = 0;
									_Blushonback.SetSprite (_Blush.Collection.GetSpriteIdByName ("blush_" + GameManager.Instance.i_SelectBlush));
									sparkles.particleSystem.Play ();
									sparklesSound.audio.Play ();
								}
							}
						}
					}
				}
			}
		}

		// Lipstick region: x between -0.2060148 and 0.6381026, y between -1.279039 and -1.001304,
		// gated by GameManager.lipsticcomplete. It uses the same moving-frame and alpha rules as
		// blush.
		if (GameManager.Instance.Lipstickbtn.transform.position.x > -.2060148f) {
			if (GameManager.Instance.Lipstickbtn.transform.position.x < .6381026) {
				if (GameManager.Instance.Lipstickbtn.transform.position.y > -1.279039f) {
					if (GameManager.Instance.Lipstickbtn.transform.position.y < -1.001304 && GameManager.Instance.lipsticcomplete) {
						if (GameManager.Instance.Lipstickbtn.transform.position.x != currentposlipsticx) {
							if (GameManager.Instance.Lipstickbtn.transform.position.y != curretnposlipsticy) {
								currentposlipsticx = GameManager.Instance.Lipstickbtn.transform.position.x;
								curretnposlipsticy = GameManager.Instance.Lipstickbtn.transform.position.y;
								lipsticcounter += .08f;
								_Slipstic.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, lipsticcounter);
								if (lipsticcounter > .97 && GameManager.Instance.lipsticcomplete) {
									GameManager.Instance.lipsticcomplete = false;
									GameManager.Instance.Lipstickbtn.SetActive (false);
									Btnlipstic.SetActive (true);
									lipsticcounter = 0;
									// The back sprite uses the same "lipstick_N" name that
									// addSelectedItem gave the face layer.
									_lipstickonback.SetSprite (_lipstickonback.Collection.GetSpriteIdByName ("lipstick_" + GameManager.Instance.i_SelecteLipstick));
									sparkles.particleSystem.Play ();
									sparklesSound.audio.Play ();
								}
							}
						}
					}
				}
			}
		}

		// Eyebrow applicator region: x between -0.8190927 and 1.583133, y between 0.2144921 and
		// 0.6783306, gated by GameManager.eyebrowscomp.
		if (GameManager.Instance.Eyebrowsbackbtn.transform.position.x > -.8190927f) {
			if (GameManager.Instance.Eyebrowsbackbtn.transform.position.x < 1.583133f) {
				if (GameManager.Instance.Eyebrowsbackbtn.transform.position.y > .2144921f) {
					if (GameManager.Instance.Eyebrowsbackbtn.transform.position.y < .6783306f && GameManager.Instance.eyebrowscomp) {
						if (GameManager.Instance.Eyebrowsbackbtn.transform.position.x != currentposeyeshadex) {
							if (GameManager.Instance.Eyebrowsbackbtn.transform.position.y != currentposeyeshadey) {
								currentposeyeshadex = GameManager.Instance.Eyebrowsbackbtn.transform.position.x;
								currentposeyeshadey = GameManager.Instance.Eyebrowsbackbtn.transform.position.y;
								eyecounter += .08f;
								_Seyeshade.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, eyecounter);
								if (eyecounter > .97 && GameManager.Instance.eyebrowscomp) {
									GameManager.Instance.eyebrowscomp = false;
									Btneyeshade.SetActive (true);
									GameManager.Instance.Eyebrowsbackbtn.SetActive (false);
									eyecounter = 0;
									// The stored eyeshade pick selects the "eye_N" sprite, which
									// matches the face layer set in addSelectedItem.
									_eyesbrowsonback.SetSprite (_eyesbrowsonback.Collection.GetSpriteIdByName ("eye_" + GameManager.Instance.i_Selectedeyeshade));
									sparkles.particleSystem.Play ();
									sparklesSound.audio.Play ();
								}
							}
						}
					}
				}
			}
		}

		// Mascara applicator region: same x bounds and lower y bound as the eyebrow region, but y
		// may reach 1.087279. Gated by GameManager.eyeshadecomp.
		if (GameManager.Instance.Eyeshaderbackbtn.transform.position.x > -.8190927f) {
			if (GameManager.Instance.Eyeshaderbackbtn.transform.position.x < 1.583133f) {
				if (GameManager.Instance.Eyeshaderbackbtn.transform.position.y > .2144921f) {
					if (GameManager.Instance.Eyeshaderbackbtn.transform.position.y < 1.087279f && GameManager.Instance.eyeshadecomp) {
						if (GameManager.Instance.Eyeshaderbackbtn.transform.position.x != currentposmascarax) {
							if (GameManager.Instance.Eyeshaderbackbtn.transform.position.y != currentmascaray) {
								currentposmascarax = GameManager.Instance.Eyeshaderbackbtn.transform.position.x;
								currentmascaray = GameManager.Instance.Eyeshaderbackbtn.transform.position.y;
								eyeshadecounter += .08f;
								_Smascara.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, eyeshadecounter);
								if (eyeshadecounter > .97 && GameManager.Instance.eyeshadecomp) {
									GameManager.Instance.eyeshadecomp = false;
									Btnmascara.SetActive (true);
									GameManager.Instance.Eyeshaderbackbtn.SetActive (false);
									eyeshadecounter = 0;
									// The id is looked up in _eyesbrowsonback's collection but
									// applied to _eyesadeonback, so the name must resolve to the
									// right id in both collections.
									_eyesadeonback.SetSprite (_eyesbrowsonback.Collection.GetSpriteIdByName ("eyeshade_" + GameManager.Instance.i_Selectmascara));
									sparkles.particleSystem.Play ();
									sparklesSound.audio.Play ();
								}
							}
						}
					}
				}
			}
		}
	}

	//Method to Destroy Childs(Dress up Screen)
	public void destroyChilds()
   {
		// A null list is skipped. Each entry is destroyed, but the list itself is left holding the
		// destroyed references.
		if(GameManager.Instance.vegetableList != null)
		{
			for(int i=0;i<GameManager.Instance.vegetableList.Count;i++)
			{
				Destroy(GameManager.Instance.vegetableList[i]);
			}
		}
	}
	//Blush up
	private void BlushUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		// Records that a dialog was opened and sets "blush" as the category that addSelectedItem
		// will act on. The other handlers differ only in the name they store.
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "blush"; 
		DisableButtons();
	}
	//Lips Up
	private void lipsticBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "lipstic"; 
		Debug.Log("Shirt Selected");
		DisableButtons();
	} 
	//Eyeshade Up
	private void eyeshadeBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "eyeshade"; 
		DisableButtons();
	}
	//Mascara Up
	private void mascaraBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "mascara"; 
		DisableButtons();
	}

	
	//Bottoms Up
	private void PantBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Pants"; 
		DisableButtons();
	}
	//Eaing Up
	private void EaringBtnUp()
	{
		// This handler plays no click of its own. The only sound comes from DisableButtons.
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Earings"; 
		DisableButtons();
	}
	//Neckless UP
	private void NecklessBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Neckels"; 
		DisableButtons();
	}
	//Disable The Buttons
	private void DisableButtons()
	{
		
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		// Hides the button bar cached as "buttons" in Start. Nothing in this class shows it again.
		GameManager.Instance.buttonsDressup.SetActive(false);
	}

	//Selected The Items to Show 
	public void addSelectedItem(int pItemNumber)
	{
		Debug.Log("Item Selected");
		
		// Dispatches on the category stored by the last handler. Any other name, including
		// "Pants", "Earings" or "Neckels", leaves the screen unchanged.
		if(GameManager.Instance.s_DialogObjectName.Equals("blush"))
		{
			Debug.Log("Dress Selected");

			// One applicator is shown and the other three hidden. The chosen category's button is
			// hidden and the other three shown. Every branch follows this pattern.
			GameManager.Instance.BrushBlus.SetActive(true);
			GameManager.Instance.Lipstickbtn.SetActive(false);
			GameManager.Instance.Eyebrowsbackbtn.SetActive(false);
			GameManager.Instance.Eyeshaderbackbtn.SetActive(false);
			Btnblush.SetActive(false);
			Btneyeshade.SetActive(true);
			Btnlipstic.SetActive(true);
			Btnmascara.SetActive(true);
			// Stored so that Update can name the back sprite "blush_N" when the blush completes.
			GameManager.Instance.i_SelectBlush = pItemNumber;
			// Blush sets b_isDressSelected, lipstick sets b_isshirtSelected, eyeshade sets
			// b_isshoeSelected and mascara sets b_isBraceletSelected. checkAllSelection reads
			// these flags.
			GameManager.Instance.b_isDressSelected = true;
			_Blush = GameObject.Find("blushonface").GetComponent<tk2dSprite>();
			
			if(_Blush != null)
			{
			   _Blush.spriteId = GameManager.Instance.i_SelectedDress;
			}
			
			_Blush.SetSprite(_Blush.Collection.GetSpriteIdByName("blush_" + GameManager.Instance.i_SelectBlush));

			// Alpha is reset to 0 so the new blush fades in through Update. blushcounter is not
			// reset here, so on the next qualifying frame the alpha continues from its current
			// value.
			_Blush.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		} 

		else if(GameManager.Instance.s_DialogObjectName.Equals("lipstic"))
		{
			Btnlipstic.SetActive(false);
			Btnblush.SetActive(true);
			Btnmascara.SetActive(true);
			Btneyeshade.SetActive(true);
			GameManager.Instance.Lipstickbtn.SetActive(true);
			GameManager.Instance.BrushBlus.SetActive(false);
			GameManager.Instance.Eyebrowsbackbtn.SetActive(false);
			GameManager.Instance.Eyeshaderbackbtn.SetActive(false);
			Debug.Log("Inside the set sprite");
			
			GameManager.Instance.i_SelecteLipstick = pItemNumber;
			
			GameManager.Instance.b_isshirtSelected = true;

			_Slipstic = GameObject.Find("smile").GetComponent<tk2dSprite>();
			_lipsticbutton = GameObject.Find("Lipstick").GetComponent<tk2dSprite>();
			
			if(_Slipstic != null)
			{
				_Slipstic.SetSprite(_Slipstic.Collection.GetSpriteIdByName("lipstick_" + GameManager.Instance.i_SelecteLipstick));
				// Also recolours the lipstick applicator itself. For example, pick 4 gives
				// "lipstick_4" on the face and "lipstickc_4" on the applicator.
				_lipsticbutton.SetSprite(_lipsticbutton.Collection.GetSpriteIdByName("lipstickc_" + GameManager.Instance.i_SelecteLipstick));
			}
			_Slipstic.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		} 

		else if(GameManager.Instance.s_DialogObjectName.Equals("eyeshade"))
		{   Btneyeshade.SetActive(false);
			Btnlipstic.SetActive(true);
			Btnblush.SetActive(true);
			Btnmascara.SetActive(true);
			GameManager.Instance.Eyebrowsbackbtn.SetActive(true);
			GameManager.Instance.Lipstickbtn.SetActive(false);
			GameManager.Instance.BrushBlus.SetActive(false);
			GameManager.Instance.Eyeshaderbackbtn.SetActive(false);
			GameManager.Instance.i_Selectedeyeshade = pItemNumber;
			
			GameManager.Instance.b_isshoeSelected = true;
			
			_Seyeshade = GameObject.Find("eyebrow").GetComponent<tk2dSprite>();
			
			if(_Seyeshade != null)
			{
				// The eyeshade pick names the "eye_N" sprite on the eyebrow layer, which then
				// fades in under the eyebrow applicator.
				_Seyeshade.SetSprite(_Seyeshade.Collection.GetSpriteIdByName("eye_" + GameManager.Instance.i_Selectedeyeshade));
			}
			_Seyeshade.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("mascara"))
		{
			GameManager.Instance.Eyeshaderbackbtn.SetActive(true);
			GameManager.Instance.Eyebrowsbackbtn.SetActive(false);
			GameManager.Instance.Lipstickbtn.SetActive(false);
			GameManager.Instance.BrushBlus.SetActive(false);
			Btnmascara.SetActive(false);
			Btneyeshade.SetActive(true);
			Btnlipstic.SetActive(true);
			Btnblush.SetActive(true);
			GameManager.Instance.i_Selectmascara = pItemNumber;

			GameManager.Instance.b_isBraceletSelected = true;
			
			_Smascara = GameObject.Find("eyeshades").GetComponent<tk2dSprite>();
			
			if(_Smascara != null)
			{
				_Smascara.transform.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			}
			// The mascara pick names the "eyeshade_N" sprite. The same name is used for the back
			// sprite on completion.
			_Smascara.SetSprite(_Smascara.Collection.GetSpriteIdByName("eyeshade_" + GameManager.Instance.i_Selectmascara));
		}
	} 

	//Check if items are selected or not
	public bool checkAllSelection()
	{
		// Returns true as soon as any one of the seven flags is set, not only when all are set.
		// The pant, earring and necklace flags are never set in this class.
		if(GameManager.Instance.b_isDressSelected ||GameManager.Instance.b_isshirtSelected||GameManager.Instance.b_ispantSelected||GameManager.Instance.b_isshoeSelected||GameManager.Instance.b_isearingesSelected||GameManager.Instance.b_isBraceletSelected||GameManager.Instance.b_isnecklessSelected)
		{
			return true;
		}
		return false;
	}
	
	//Move to Next Screen.
	public void Frwrd()
   {
		// Loads scene index 2 without playing the click sound.
		Application.LoadLevel(2);
   }
	//Move to Previous scene
	public void backward()
	{
		if (GameManager.Instance.sound) {
			Btnclick.audio.Play ();
		}
		// Loads scene index 3, the same scene as the Android back key, but without calling
		// destroyChilds first.
		Application.LoadLevel(3);
	}
}
