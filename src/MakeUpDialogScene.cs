/*
 * Builds a pop-up picker for makeup items. Update polls GameManager.Instance.b_IsDialogClicked,
 * clears it and calls loadDialog. loadDialog creates a background and a close sprite as children
 * of this object, chooses a sprite prefix and grid layout from
 * GameManager.Instance.s_DialogObjectName, and lays out ten item sprites. Each item's Dialogbtn
 * reports its 1-based index to clickOnItem, which passes it to a MakeUpScene and tears the dialog
 * down. Teardown destroys every child and reactivates the shared buttons object.
 */
using System;
using System.Collections;
using UnityEngine;

public class MakeUpDialogScene : MonoBehaviour
{
	public tk2dSpriteCollectionData collection;
    tk2dSprite bgSprite;
    tk2dSprite crossSprite;
    public int sortOrder;
   
    string gameObjName;
    GameObject dialogBgGO;
    GameObject dialogCrossGO;

    float startX, startY, horPad, verPad;
    int rows, cols;
    ArrayList ItemList;
    int numberofElements;
    bool itemsFinished;
    float xIncrement;
	GameObject mParentGm;
	MakeUpScene mainScript;
    GameObject buttonClickSoundObject;
    GameObject Btndress;
    GameObject Btnshirt;
    GameObject Btnbracelet;
    GameObject Btnshoe;
    GameObject Btnpant;
    GameObject Btnearing;
    GameObject BtnNeckless;
    GameObject BtnNext;
    GameObject BtnBack;

    void Start()
    {
        Btndress = GameObject.Find("btn_Blush");

		// Stored on the shared GameManager so EnableButtons can turn it back on; Find only sees it
		// if it is active when Start runs.
		GameManager.Instance.buttonsDressup = GameObject.Find("buttons");
		mainScript = new MakeUpScene ();
       
    }

    void clickOnItem(int num)
    {
		// The four names are handled the same way; any other name ignores the click and leaves the
		// dialog open.
		if(GameManager.Instance.s_DialogObjectName.Equals("blush"))
		{
			mainScript.addSelectedItem(num);
			destroyChilds();
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("lipstic"))
		{
			mainScript.addSelectedItem(num);
			destroyChilds();
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("eyeshade"))
		{
			mainScript.addSelectedItem(num);
			destroyChilds();
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("mascara"))
		{
			mainScript.addSelectedItem(num);
			destroyChilds();
		}
    }

    void crossButtonClicked()
    {
        // destroyChilds already calls EnableButtons, so the second call sets the same object
        // active again with no further effect.
        destroyChilds();
        EnableButtons();
    }

    void Update()
    {
        if (GameManager.Instance.b_IsDialogClicked)
        {
            // The flag is cleared before building, so one request builds one dialog rather than
            // one every frame.
            GameManager.Instance.b_IsDialogClicked = false;
            loadDialog();
        }
    }

    public void loadDialog()
    {
        dialogBgGO = new GameObject("bgDialog");
        dialogCrossGO = new GameObject("crossDialog");
        dialogBgGO.transform.parent = this.gameObject.transform;
        dialogCrossGO.transform.parent = this.gameObject.transform;
        bgSprite = dialogBgGO.AddComponent<tk2dSprite>();
        crossSprite = dialogCrossGO.AddComponent<tk2dSprite>();
        bgSprite.Collection = collection;
        crossSprite.Collection = collection;
        /** IMPORTANT: Should set spriteId property before calling SetSprite() method. 
         *  Its a bug in 2D Toolkit library*/
        crossSprite.spriteId = 25;
        bgSprite.SetSprite(bgSprite.Collection.GetSpriteIdByName("dlg box"));
        crossSprite.SetSprite(crossSprite.Collection.GetSpriteIdByName("cross"));
        Dialogbtn dialogbtn = (Dialogbtn)dialogCrossGO.AddComponent("Dialogbtn");
        dialogbtn.TouchDown_Click_Event += crossButtonClicked;
        bgSprite.scale = new Vector3(1.1f, 1.1f, 1.1f);
        // Background sits two below sortOrder, the close button one below, and items at sortOrder,
        // so the items draw on top.
        bgSprite.SortingOrder = sortOrder - 2;
        crossSprite.SortingOrder = sortOrder - 1;
        bgSprite.transform.position = new Vector3(0.0f, 0.0f);
        crossSprite.transform.position = new Vector3(0.0f, 3.385f);


		// If the name matches none of the four, these fields keep whatever the last opened dialog
		// set.
		if(GameManager.Instance.s_DialogObjectName.Equals("blush"))
		{
			gameObjName = "blushd_";
			startX = -1f;
			startY = 2.233227f;
			horPad = 1.0f;
			verPad = 0.1f;
			rows = 5;
			cols = 2;
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("lipstic"))
		{
			gameObjName = "lipstickd_";
			startX = -1f;
			startY = 2.5f;
			horPad = 1.4f;
			verPad = 0.1f;
			rows = 5;
			cols = 2;
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("eyeshade"))
		{
			gameObjName = "eyed_";
			startX = -1f;
			startY = 2f;
			horPad = 1.1f;
			verPad = 0.6f;
			rows = 5;
			cols = 2;
		}
		else if(GameManager.Instance.s_DialogObjectName.Equals("mascara"))
		{
			gameObjName = "eyeshaded_";
			startX = -1f;
			startY = 2f;
			horPad = 1.1f;
			verPad = 0.5f;
			rows = 5;
			cols = 2;
		}

        ItemList = new ArrayList();

        // Item i is named prefix plus i (for example "blushd_3"), uses the sprite of that same
        // name and reports i on click.
        for (int i = 1; i <= rows * cols; numberofElements++, i++)
        {
            GameObject item = new GameObject(gameObjName + i);
            item.transform.parent = this.gameObject.transform;
            tk2dSprite itemSprite = item.AddComponent<tk2dSprite>();
            Dialogbtn itembtn = (Dialogbtn)item.AddComponent("Dialogbtn");
            itembtn.nameOfParent = i;
            itembtn.TouchDown_Click_Event_with_int_params += clickOnItem;
            itemSprite.Collection = collection;
            itemSprite.spriteId = i;
            itemSprite.SetSprite(itemSprite.Collection.GetSpriteIdByName(gameObjName + i));
            itemSprite.SortingOrder = sortOrder;
            ItemList.Add(itemSprite);
        }

        // Every cell is sized from the first item, so items of other sizes still step by this
        // width and height plus the padding.
        float xSize = (ItemList[0] as tk2dSprite).GetBounds().size.x;
        float ySize = (ItemList[0] as tk2dSprite).GetBounds().size.y;

        for (int i = 0; i < rows; i++)
        {
            xIncrement = startX;
            for (int j = 0; j < cols; j++)
            {
                // Worked example for blush: rows 5, cols 2, startX -1, horPad 1.0; with an item
                // width of 0.8 the columns sit at x -1 and 0.8, and each row drops by the item
                // height plus 0.1.
                if (i * cols + j < numberofElements)
                {
                    (ItemList[i * cols + j] as tk2dSprite).transform.position = new Vector3(xIncrement, startY);
                    xIncrement += (xSize + horPad);
                }
                else
                {
                    itemsFinished = true;
                    break;
                }
            }
            if (itemsFinished)
                break;
            startY -= (ySize + verPad);
        }
        this.gameObject.transform.Translate(new Vector3(0, 0, 0));
    }

    public void destroyChilds()
    {
        // The count is read before the loop; Destroy takes effect after the current frame, so
        // GetChild(i) still reaches every original child.
        int num = this.gameObject.transform.childCount;
        if (num != 0)
        {
            for (int i = 0; i < num; ++i)
            {
                Destroy(this.transform.GetChild(i).gameObject);
                if (ItemList != null)
                    ItemList.Clear();
            }
        }   
        EnableButtons();
    }
	
	private void EnableButtons()
	{
		GameManager.Instance.buttonsDressup.SetActive(true);
	}
	/// <summary>
	/// Destroys every entry of the shared vegetableList and does nothing when the list is null.
	/// </summary>
	private void DestroyMainObject()
	{
		if (GameManager.Instance.vegetableList != null) {
			for (int v=0; v<GameManager.Instance.vegetableList.Count; v++) {
				Destroy(GameManager.Instance.vegetableList[v]);
			}
		}
	}
}
