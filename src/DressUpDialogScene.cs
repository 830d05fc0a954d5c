using System.Collections;
using UnityEngine;

/// <summary>
/// The dress-up room's picker dialog: a background, a close cross, and a grid of the items that
/// dressupScene.addSelectedItem puts on, named by prefix plus a 1-based index.
/// </summary>
public class DressUpDialogScene : MonoBehaviour
{
	public tk2dSpriteCollectionData collection;
	public int sortOrder;

	string gameObjName;
	float startX, startY, horPad, verPad;
	int rows, cols;
	ArrayList ItemList;
	dressupScene mainScript;

	void Start()
	{
		mainScript = new dressupScene();
	}

	/// <summary>
	/// Hands the 1-based item number to addSelectedItem, which reads the category from
	/// s_DialogObjectName, then closes the dialog.
	/// </summary>
	void clickOnItem(int num)
	{
		mainScript.addSelectedItem(num);
		destroyChilds();
	}

	void crossButtonClicked()
	{
		destroyChilds();
	}

	void Update()
	{
		if (GameManager.Instance.b_IsDialogClicked)
		{
			// Cleared before building, so each time the flag is set produces exactly one dialog.
			GameManager.Instance.b_IsDialogClicked = false;
			loadDialog();
		}
	}

	public void loadDialog()
	{
		GameObject dialogBgGO = new GameObject("bgDialog");
		GameObject dialogCrossGO = new GameObject("crossDialog");
		dialogBgGO.transform.parent = this.gameObject.transform;
		dialogCrossGO.transform.parent = this.gameObject.transform;
		tk2dSprite bgSprite = dialogBgGO.AddComponent<tk2dSprite>();
		tk2dSprite crossSprite = dialogCrossGO.AddComponent<tk2dSprite>();
		bgSprite.Collection = collection;
		crossSprite.Collection = collection;
		bgSprite.SetSprite(bgSprite.Collection.GetSpriteIdByName("dlg box"));
		crossSprite.SetSprite(crossSprite.Collection.GetSpriteIdByName("cross"));
		Dialogbtn dialogbtn = (Dialogbtn)dialogCrossGO.AddComponent("Dialogbtn");
		dialogbtn.TouchDown_Click_Event += crossButtonClicked;
		bgSprite.SortingOrder = sortOrder - 2;
		crossSprite.SortingOrder = sortOrder - 1;
		bgSprite.transform.position = new Vector3(0.0f, 0.0f);
		crossSprite.transform.position = new Vector3(0.0f, 3.385f);

		// Each category's items carry the sprite names addSelectedItem puts on. Shoes run to 15
		// in rows of 3, the others to 10 in rows of 2.
		string category = GameManager.Instance.s_DialogObjectName;
		startX = -1f;
		startY = 2.2f;
		horPad = 1.0f;
		verPad = 0.1f;
		rows = 5;
		cols = 2;
		if (category.Equals(AppConstants.DIALOG_ITEM_DRESS))
			gameObjName = "dress";
		else if (category.Equals(AppConstants.DIALOG_ITEM_Shirt))
			gameObjName = "shirts";
		else if (category.Equals(AppConstants.DIALOG_ITEM_BRACELET))
			gameObjName = "bracelet";
		else if (category.Equals(AppConstants.DIALOG_ITEM_Earing))
			gameObjName = "earings";
		else if (category.Equals(AppConstants.DIALOG_ITEM_Pant))
			gameObjName = "pants";
		else if (category.Equals(AppConstants.DIALOG_ITEM_Neckless))
			gameObjName = "necklace";
		else if (category.Equals(AppConstants.DIALOG_ITEM_Shoe))
		{
			gameObjName = "shoes";
			startX = -1.2f;
			horPad = 0.3f;
			cols = 3;
		}

		ItemList = new ArrayList();
		for (int i = 1; i <= rows * cols; i++)
		{
			GameObject item = new GameObject(gameObjName + i);
			item.transform.parent = this.gameObject.transform;
			tk2dSprite itemSprite = item.AddComponent<tk2dSprite>();
			Dialogbtn itembtn = (Dialogbtn)item.AddComponent("Dialogbtn");
			itembtn.nameOfParent = i;
			itembtn.TouchDown_Click_Event_with_int_params += clickOnItem;
			itemSprite.Collection = collection;
			itemSprite.SetSprite(itemSprite.Collection.GetSpriteIdByName(gameObjName + i));
			itemSprite.SortingOrder = sortOrder;
			ItemList.Add(itemSprite);
		}

		// The first item's width spaces the columns and its height spaces the rows.
		float xSize = (ItemList[0] as tk2dSprite).GetBounds().size.x;
		float ySize = (ItemList[0] as tk2dSprite).GetBounds().size.y;
		for (int i = 0; i < rows; i++)
		{
			float x = startX;
			for (int j = 0; j < cols; j++)
			{
				(ItemList[i * cols + j] as tk2dSprite).transform.position = new Vector3(x, startY);
				x += xSize + horPad;
			}
			startY -= ySize + verPad;
		}
	}

	/// <summary>
	/// Destroy takes effect at the end of the frame, so GetChild(i) still sees every original
	/// child. The category buttons come back.
	/// </summary>
	public void destroyChilds()
	{
		int num = this.gameObject.transform.childCount;
		for (int i = 0; i < num; ++i)
			Destroy(this.transform.GetChild(i).gameObject);
		ItemList = null;
		GameManager.Instance.buttonsDressup.SetActive(true);
	}
}
