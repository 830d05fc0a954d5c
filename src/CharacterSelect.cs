using UnityEngine;

/// <summary>
/// Character select (scene number 2), between the main menu and the level screen. Each button
/// picks one of the three characters that the spa, dress-up, salon and studio show, then opens the
/// level screen. A tk2dButton message carries no argument, so each character has its own handler.
/// </summary>
public class CharacterSelect : MonoBehaviour
{
	GameObject Btnclick;

	void Start ()
	{
		Btnclick = GameObject.Find ("Btnpress");
	}
	void Update()
	{
		if (Application.platform.Equals (RuntimePlatform.Android)) 
		{
			if (Input.GetKeyDown (KeyCode.Escape)) 
			{
				Application.LoadLevel (1);
			}
		}
	}
	public void Character1BtnUp()
	{
		SelectCharacter (1);
	}
	public void Character2BtnUp()
	{
		SelectCharacter (2);
	}
	public void Character3BtnUp()
	{
		SelectCharacter (3);
	}
	void SelectCharacter(int character)
	{
		if (GameManager.Instance.sound) {
			Btnclick.audio.Play ();
		}
		GameManager.Instance.i_SelectedCharacter = character;
		Application.LoadLevel (3);
	}
}
