/*
 * Builds and removes the frame and background picker for the studio scene. Update polls
 * GameManager.Instance.b_IsDialogClicked, clears it and calls loadDialog, which creates a dialog
 * box, a close button and a grid of item sprites as children of this object. An item click passes
 * its number to addSelectedItem on a Studio and then destroys the children; the close button only
 * destroys them. Removing the children ends in EnableButtons, which shows the button bar again and
 * plays the sparkle effect and its sound.
 */
using UnityEngine;
using System.Collections;

public class StudioDialog : MonoBehaviour {

	public tk2dSpriteCollectionData collection;
	
	tk2dSprite bgSprite;
	tk2dSprite crossSprite;
	string gameObjName;
	
	GameObject dialogBgGO;
	GameObject dialogCrossGO;
	
	GameObject sparkles;
	/// <summary>
	/// Items draw at sortOrder, the close button at one below and the dialog box at two below, so
	/// the items stay on top of the box.
	/// </summary>
	public int sortOrder;
	
	float startX;
	float startY;
	float horPad;
	float verPad;
	int rows;
	int cols;
	ArrayList ItemList;
	int numberofElements = 0;

	bool itemsFinished = false;
	float xIncrement;
	private ParticleSystem sparklessys;
	GameObject sparklesSound;
	GameObject mParentGm;
	
	GameObject buttons;
	Studio mainScript;
	
	GameObject buttonClickSoundObject;

	GameObject btntexture;
	GameObject btnborder;
	void Start () {

		buttons = GameObject.Find("buttons");
		
		btnborder = GameObject.Find("Btn_frame");
		btntexture = GameObject.Find("Btn_wallpaper");
		
		sparklesSound = GameObject.Find("StarSound");

		sparkles = GameObject.Find("Sparkle");
		sparklessys=sparkles.GetComponent<ParticleSystem>();
		sparklessys.renderer.sortingOrder=10;
		mainScript = new Studio();
	}

	/// <summary>
	/// Both branches act the same; the name check only stops a click from acting when no picker
	/// kind is set.
	/// </summary>
	void clickOnItem(int num){
		
		if(GameManager.Instance.s_DialogObjectName.Equals("frame")){
			mainScript.addSelectedItem(num);
			destroyChilds();
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("background")){
			mainScript.addSelectedItem(num);
			destroyChilds();
		}
	}
	
	void crossButtonClicked(){
		destroyChilds();
		EnableButtons();
	}
	
	// Update is called once per frame
	void Update () {
		// Clearing the flag before loadDialog means one button press builds one dialog, even
		// though Update runs every frame.
		if(GameManager.Instance.b_IsDialogClicked){
			GameManager.Instance.b_IsDialogClicked = false;
			loadDialog();
		}
	}
	
	public void loadDialog(){
		dialogBgGO = new GameObject("bgDialog");
		dialogCrossGO = new GameObject("crossDialog");

		dialogBgGO.transform.parent = gameObject.transform;
		dialogCrossGO.transform.parent = gameObject.transform;


		bgSprite = dialogBgGO.AddComponent<tk2dSprite>();
		crossSprite = dialogCrossGO.AddComponent<tk2dSprite>();
		
		bgSprite.Collection = collection;
		crossSprite.Collection = collection;
		crossSprite.spriteId = 25;
		
		bgSprite.SetSprite (bgSprite.Collection.GetSpriteIdByName("dlg box"));
		crossSprite.SetSprite (crossSprite.Collection.GetSpriteIdByName("cross"));
		
		StudioDialogbtn dialogbtn = (StudioDialogbtn)dialogCrossGO.AddComponent("StudioDialogbtn");
		dialogbtn.TouchDown_Click_Event +=crossButtonClicked;

		bgSprite.SortingOrder = sortOrder -2;
		crossSprite.SortingOrder = sortOrder -1;
		
		bgSprite.transform.position = new Vector3(0.0f, 0.0f);
		crossSprite.transform.position = new Vector3(0.0f, 3.385f);
		// Both pickers use a 5 × 3 grid with the same padding; they differ only in the item name
		// prefix and the top-left start position.
		if(GameManager.Instance.s_DialogObjectName.Equals("frame")){
			gameObjName = "frame_";
			startX = -1.0f;
			startY = 2.2f;
			horPad = 0.3f;
			verPad = 0.2f;
			rows = 5;
			cols = 3;
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("background")){
			gameObjName = "bg_";
			startX = -1.1915f;
			startY = 2.334822f;
			horPad = 0.3f;
			verPad = 0.2f;
			rows = 5;
			cols = 3;
		}
		ItemList = new ArrayList();

		// Items are numbered from 1, and the number is both the name suffix and the value stored
		// in nameOfParent: item 7 of the frame picker is named and drawn as "frame_7".
		for(int i=1;i <= (rows*cols); i++){
			GameObject itemGO = new GameObject(gameObjName+i);
			itemGO.transform.parent = gameObject.transform;
			tk2dSprite itemSprite = itemGO.AddComponent<tk2dSprite>();
			StudioDialogbtn itembtn=(StudioDialogbtn)itemGO.AddComponent("StudioDialogbtn");
			itembtn.nameOfParent=i;
			itembtn.TouchDown_Click_Event_with_int_params += clickOnItem;
			itemSprite.Collection = collection;
			itemSprite.spriteId = i;
			itemSprite.SetSprite (itemSprite.Collection.GetSpriteIdByName(gameObjName+i));
			itemSprite.SortingOrder = sortOrder;
			ItemList.Add(itemSprite);
			if(GameManager.Instance.s_DialogObjectName.Equals("frame")){
				Debug.Log("in the dialog box");
			}
			numberofElements++;
		}
		
		// Every cell is spaced by the first item's bounds. With xSize 1.0 and the frame start of
		// -1.0, the columns sit at x -1.0, 0.3 and 1.6, and each row steps y down by ySize + 0.2.
		float xSize = ((tk2dSprite)ItemList[0]).GetBounds().size.x;
		float ySize = ((tk2dSprite)ItemList[0]).GetBounds().size.y;
		for(int i=0; i <rows; i++){
			xIncrement = startX;
			for(int j=0; j < cols; j++){
				// This bound check stops placement early if the grid has more cells than items.
				if(((i*cols)+j) < numberofElements){
					((tk2dSprite)ItemList[(i*cols)+j]).transform.position = new Vector3(xIncrement, startY);
					xIncrement += xSize + horPad;
				}else{
					itemsFinished = true;
					break;
				}
			}
			if(itemsFinished){
				break;
			}
			startY -= ySize + verPad;
		}
		gameObject.transform.Translate(new Vector3(0.0f,0.0f,0.0f));
	}
	
	/// <summary>
	/// The child count is read once. Destroy takes effect at the end of the frame, so the children
	/// keep their indices during the loop and GetChild(i) reaches each one.
	/// </summary>
	public void destroyChilds(){
		int numChilds = gameObject.transform.childCount;
		if(numChilds!=0){
			for(int i=0;i<numChilds;i++){
				Destroy(transform.GetChild(i).gameObject);
				if(ItemList!=null){
					ItemList.Clear();
				}
			}
		}
		EnableButtons();
	}
	
	/// <summary>
	/// Both close paths run this. It brings back the button bar that Studio hid when the picker
	/// opened.
	/// </summary>
	void EnableButtons(){
		buttons.SetActive(true);
		sparklessys.particleSystem.Play();
		sparklesSound.audio.Play ();
	}
	
	/// <summary>
	/// Does the same clean-up of GameManager.Instance.vegetableList as Studio.destroyChilds.
	/// </summary>
	void DestroyMainObject(){
		if(GameManager.Instance.vegetableList != null){
			for(int i=0;i<GameManager.Instance.vegetableList.Count;i++){
				Destroy(GameManager.Instance.vegetableList[i]);
			}
		}
	}
}
