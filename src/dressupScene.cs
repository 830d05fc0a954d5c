/*
 * Runs the dress-up screen, keeping its state in GameManager.Instance. Start resets some choices,
 * finds the character, clothing slots and category buttons, sets the character, hair and lip
 * sprites from the selected character, tweens everything into place and shows a native alert. A
 * category button stores its slot name in GameManager and hides the button group; addSelectedItem
 * then reads that name to pick the slot and sets its sprite to the chosen item. checkAllSelection
 * reports whether any slot has a choice. The back paths load other scenes, and the Android key
 * first destroys the objects in vegetableList.
 */
using UnityEngine;

public class dressupScene : MonoBehaviour {
	private GameObject BtnDress;
	private GameObject Btnshoe;
	private GameObject BtnBracelet;
	private GameObject Btnearing;
	private GameObject Btshirt;
	private GameObject Btnpant;
	private GameObject Btnneckless;
	private GameObject CharacterObject;
	private GameObject shoeObject;
	private GameObject DressObject;
	/// <summary>
	/// Static, so it is shared by every instance. It is the handle the dress and shirt handlers use
	/// to hide or show the pants.
	/// </summary>
	public static GameObject pantObject;
	private GameObject BraceletObject;
	private GameObject shirtObject;
	private GameObject earingObject;
	private GameObject necklessObject;
	private GameObject Click;
	private GameObject Mainmenu;
	private GameObject Btnclick;
	private GameObject Hair;
	private GameObject lip;
	private GameObject sparkles;
	
	/// <summary>
	/// Sprite components cached in Start. addSelectedItem looks each one up again by name before
	/// changing it.
	/// </summary>
	private tk2dSprite _SCharacter;
	private tk2dSprite _SShirt;
	private tk2dSprite _SEaring;
	private tk2dSprite _SDress;
	private tk2dSprite _SPant;
	private tk2dSprite _SNeckless;
	private tk2dSprite _SShoe;
	private tk2dSprite _SBracelet;
	private tk2dSprite _SHair;
	private tk2dSprite _Slip;
	private int i_vegItemCounter;
	
	// Use this for initialization
	void Start () 
	{
		i_vegItemCounter = 0;
		// Clears the dress, pant and shirt choices for a new visit. The shoe, bracelet, earring
		// and necklace indices and every b_is...Selected flag keep whatever GameManager holds.
		GameManager.Instance.i_SelectedDress = 0;
		GameManager.Instance.i_Selectedpant = 0;
		GameManager.Instance.i_Selectedshirt = 0;
		GameManager.Instance.i_SceneNo = 5;
	
		GameManager.Instance.buttonsDressup = GameObject.Find("buttons");
		sparkles = GameObject.Find("sparkles");
		Btnclick = GameObject.Find("Btnpress");

		// GameManager keeps its own references to the shirt and dress objects, and addSelectedItem
		// toggles those. Find returns only active objects, so both must be active when the scene
		// starts.
		GameManager.Instance.shirtObject = GameObject.Find("Shirts");
		GameManager.Instance.DressObject = GameObject.Find("dress");
		
		//Game objects reference.
		shirtObject = GameObject.Find("Shirts");
		DressObject = GameObject.Find("dress");
		shoeObject = GameObject.Find("Shoe");
		BraceletObject = GameObject.Find("Bracelet");
		pantObject = GameObject.Find("Pants");
		earingObject = GameObject.Find("Earings");
		necklessObject = GameObject.Find("Neckels");
		CharacterObject = GameObject.Find("Character");
		BtnDress = GameObject.Find("btn_dress");
		Btnearing = GameObject.Find("btn_earings");
		Btnshoe = GameObject.Find("btnshoe");
		BtnBracelet = GameObject.Find("btnbraclet");
		Btshirt = GameObject.Find("btn_shirt");
		Btnpant = GameObject.Find("btn_pant");
		Btnneckless = GameObject.Find("btn_neckless");
		Hair = GameObject.Find("Hair");
		lip = GameObject.Find("smile");
		
		// Every object found above must exist, since calling GetComponent through a null reference
		// throws.
		_SCharacter = CharacterObject.GetComponent<tk2dSprite>();
		_SShoe = shoeObject.GetComponent<tk2dSprite>();
		_SDress = DressObject.GetComponent<tk2dSprite>();
		_SPant = pantObject.GetComponent<tk2dSprite>();
		_SShirt = shirtObject.GetComponent<tk2dSprite>();
		_SEaring = earingObject.GetComponent<tk2dSprite>();
		_SNeckless = necklessObject.GetComponent<tk2dSprite>();
		_SBracelet = BraceletObject.GetComponent<tk2dSprite>();
		_SHair = Hair.GetComponent<tk2dSprite>();
		_Slip = lip.GetComponent<tk2dSprite>();
		
		// Sprite names are built from the selected character. For character 2 this sets
		// Character2, Hair2 and lip2_1, and it also moves the hair to (4, 2.084049).
		_SCharacter.SetSprite (_SCharacter.Collection.GetSpriteIdByName("Character"+GameManager.Instance.i_SelectedCharacter));  
		_SHair.SetSprite(_SHair.Collection.GetSpriteIdByName("Hair"+GameManager.Instance.i_SelectedCharacter));		
		if(GameManager.Instance.i_SelectedCharacter == 2)
		{
			Hair.transform.position = new Vector2(4,2.084049f);
		}
		
		_Slip.SetSprite(_Slip.Collection.GetSpriteIdByName("lip"+GameManager.Instance.i_SelectedCharacter +"_"+1));
		
		// Sorting order 10 draws the sparkles over renderers with a lower order in the same
		// sorting layer.
		sparkles.renderer.sortingOrder = 10;
		// The character slides to x = 0 over one second. The seven category buttons spring to y =
		// -3 through 3 in steps of 1, with pants lowest and necklace highest, and each button
		// tween asks iTween to call Btnnext on this GameObject when it ends.
		iTween.MoveTo(CharacterObject, iTween.Hash("x",0f,"easeType",iTween.EaseType.linear,"time",1f));
		iTween.MoveTo(Btnpant , iTween.Hash("y",-3f,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		iTween.MoveTo(Btnearing, iTween.Hash("y",-2f,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		iTween.MoveTo(BtnBracelet, iTween.Hash("y",-1f,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		iTween.MoveTo(Btnshoe, iTween.Hash("y",0f,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		iTween.MoveTo(BtnDress, iTween.Hash("y",1f,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		iTween.MoveTo(Btshirt , iTween.Hash("y",2,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		iTween.MoveTo(Btnneckless , iTween.Hash("y",3,"easeType",iTween.EaseType.spring,"time",3f,"oncomplete","Btnnext","oncompletetarget",gameObject));
		
		GameManager.Instance.loadADObj();
		GameManager.Instance.obj.Call("showAlert");
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Unity reports the Android back button as KeyCode.Escape. The listed objects are
		// destroyed before scene 3 loads.
		if (Application.platform == RuntimePlatform.Android )
		{			
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				destroyChilds();
				Application.LoadLevel(3);
			}
		}
	}
	
	public void  destroyChilds()
	{
		// A null list means there is nothing to destroy. Otherwise every object in the list is
		// destroyed, but the list keeps its entries.
		if(GameManager.Instance.vegetableList != null )
		{
			for(int a = 0; a < GameManager.Instance.vegetableList.Count; a++)
			{
			 	Destroy(GameManager.Instance.vegetableList[a]);
			}
		}
	}
	
	//************************ Dress up scene Button's logic. ***********************************************//
	
	void DressBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		// Each category handler raises b_IsDialogClicked, stores its slot's object name in
		// s_DialogObjectName and hides the button group. addSelectedItem later reads that name.
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "dress";
		DisableButtons();		
		// The target x is the current x minus 2, so pressing again before ShirtBtnUp moves the
		// button further: -1.822418 becomes -3.822418, then -5.822418. The pants are hidden while
		// a dress is chosen.
		iTween.MoveTo(Btnpant, iTween.Hash("x",Btnpant.transform.position.x -2f ,"easeType",iTween.EaseType.spring,"time",3f));
		pantObject.SetActive(false);
	}
	
	void ShirtBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Shirts";
		Debug.Log("Shirt Selected");
		DisableButtons();
		// Choosing shirts shows the pants again and springs the pant button back to the fixed spot
		// (-1.822418, -2.960541).
		pantObject.SetActive(true);
		iTween.MoveTo(Btnpant, iTween.Hash("x",-1.822418f ,"y" ,-2.960541 , "easeType",iTween.EaseType.spring,"time",3f));
	}
	
	void BraceletBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Bracelet";
		DisableButtons();
	}
	
	void ShoeBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Shoe";
		DisableButtons();
	}
	
	void PantBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Pants";
		DisableButtons();
	}
	
	void EaringBtnUp()
	{
		// This handler plays no click of its own, but DisableButtons plays one.
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Earings";
		DisableButtons();
	} 
	
	void NecklessBtnUp()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "Neckels";
		DisableButtons();
	}
	void DisableButtons()
	{
		// Handlers that already played the click play it again here, and AudioSource.Play restarts
		// the clip.
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		
		GameManager.Instance.buttonsDressup.SetActive(false);
	}
	
	public void addSelectedItem(int pItemNumber)
	{
		Debug.Log("Item Selected");
		// Chooses the slot by an exact, case-sensitive match on the stored name, and a name with
		// no match changes no sprite. Each slot builds its sprite name from its own prefix plus
		// the item number: Shoe with item 3 gives shoes3, and Neckels with item 2 gives necklace2.
		if(GameManager.Instance.s_DialogObjectName.Equals("dress"))
		{ 
			Debug.Log("Dress Selected");
			// A dress and a shirt exclude each other. A dress hides the shirt, and a shirt hides
			// the dress and shows the pants.
			GameManager.Instance.shirtObject.SetActive(false);
			GameManager.Instance.DressObject.SetActive(true);
			
			GameManager.Instance.i_SelectedDress = pItemNumber;
			GameManager.Instance.b_isDressSelected = true;
			
			// The dress is made active just above because Find skips inactive objects. The shirt
			// branch below does the same.
			_SDress = GameObject.Find("dress").GetComponent<tk2dSprite>();
			
			if (_SDress != null) 
			{
				// The name lookup that follows replaces this raw id at once.
				_SDress.spriteId = GameManager.Instance.i_SelectedDress;
			}
			
			_SDress.SetSprite (_SDress.Collection.GetSpriteIdByName("dress"+GameManager.Instance.i_SelectedDress));  

		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Shirts"))
		{
			GameManager.Instance.shirtObject.SetActive(true);
			GameManager.Instance.DressObject.SetActive(false);
			pantObject.SetActive(true);
			Debug.Log("Inside the set sprite");
			GameManager.Instance.i_Selectedshirt = pItemNumber;
			GameManager.Instance.b_isshirtSelected = true;
			
			
			_SShirt = GameObject.Find("Shirts").GetComponent<tk2dSprite>();
			
			if (_SShirt != null) 
			{
				_SShirt.SetSprite (_SShirt.Collection.GetSpriteIdByName("shirts"+GameManager.Instance.i_Selectedshirt));  
				
			}
			
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Shoe"))
		{
			GameManager.Instance.i_Selectedshoe = pItemNumber;
			GameManager.Instance.b_isshoeSelected = true;
			
			_SShoe = GameObject.Find("Shoe").GetComponent<tk2dSprite>();
			
			if (_SShoe != null) 
			{
				_SShoe.SetSprite (_SShoe.Collection.GetSpriteIdByName("shoes"+GameManager.Instance.i_Selectedshoe));  
				
			}
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Bracelet"))
		{
			GameManager.Instance.i_SelectedBracelet = pItemNumber;
			GameManager.Instance.b_isBraceletSelected = true;
			
			_SBracelet = GameObject.Find("Bracelet").GetComponent<tk2dSprite>();
			
			if (_SBracelet != null) 
			{
				_SBracelet.SetSprite (_SBracelet.Collection.GetSpriteIdByName("bracelet"+GameManager.Instance.i_SelectedBracelet));  
				
			}
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Earings"))
		{
			GameManager.Instance.i_Selectedearing = pItemNumber;
			GameManager.Instance.b_isearingesSelected= true;
			
			_SEaring = GameObject.Find("Earings").GetComponent<tk2dSprite>();
			
			if (_SEaring != null) 
			{
				_SEaring.SetSprite (_SEaring.Collection.GetSpriteIdByName("earings"+GameManager.Instance.i_Selectedearing));  
				
			}
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Pants"))
		{
			GameManager.Instance.i_Selectedpant = pItemNumber;
			GameManager.Instance.b_ispantSelected= true;
			
			_SPant = GameObject.Find("Pants").GetComponent<tk2dSprite>();
			
			if (_SPant != null) 
			{
				_SPant.SetSprite (_SPant.Collection.GetSpriteIdByName("pants"+GameManager.Instance.i_Selectedpant));  
				
			}
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Neckels"))
		{
			GameManager.Instance.i_Selectedneckless= pItemNumber;
			GameManager.Instance.b_isnecklessSelected= true;
			
			_SNeckless = GameObject.Find("Neckels").GetComponent<tk2dSprite>();
			
			if (_SNeckless != null) 
			{
				_SNeckless.SetSprite (_SNeckless.Collection.GetSpriteIdByName("necklace"+GameManager.Instance.i_Selectedneckless));  
				
			}
		}
		if (checkAllSelection())
		{
			
		}
	}
	
	public bool checkAllSelection()
	{
		// Returns true as soon as any one slot has a choice, not only when all seven do.
		if( (GameManager.Instance.b_isDressSelected == true) ||
			(GameManager.Instance.b_isshirtSelected == true) ||
			(GameManager.Instance.b_ispantSelected == true) ||
			(GameManager.Instance.b_isshoeSelected == true) ||
			(GameManager.Instance.b_isearingesSelected == true) ||
			(GameManager.Instance.b_isBraceletSelected == true)||
			(GameManager.Instance.b_isnecklessSelected == true) 
		)
		{
			return true;
		}
		return false;
	}
	public void Frwrd()
	{
		// Scene indices follow the build settings order: this goes to 2, while backward and the
		// Android back key go to 3.
		Application.LoadLevel(2);
	}
	
	public void backward()
	{
		if(GameManager.Instance.sound)
		{
			Btnclick.audio.Play();
		}
		
		Application.LoadLevel(3);
	}
}
