/*
 * Gathers static helpers for screen scaling, sprite tinting, tween effects and clearing saved lock
 * flags. The scaling helpers map coordinates measured on a 480 by 800 grid onto the current screen
 * size in pixels. The unlock methods set to false the same keys that LockInApps.Start seeds as
 * true, and other code reads them back through PlayerPrefsX.
 */
using UnityEngine;

public class Utils
{
		
	#region new methods
	
	public static float getX (float valX)
	{
		// The multiply and divide by 100 cancel, so the result is valX / 480 * Screen.width. For
		// example, valX 240 on a 1080-pixel-wide screen gives 50, then 540. percX does the same
		// computation.
		float Xvalue = ((valX / 480) * 100);
		return ((Xvalue / 100) * Screen.width);
	}

	public static float getY (float valY)
	{
		// The same math runs against 800 and the screen height. For example, valY 400 on a
		// 1920-pixel-tall screen gives 960.
		float Yvalue = ((valY / 800) * 100);
		return ((Yvalue / 100) * Screen.height);
	}
	
	
	/// <summary>
	/// This is an instance method, unlike its neighbours, so it needs a Utils object. GetKeyDown is
	/// true only during the frame the key went down, so it has to be polled every frame, for
	/// example from Update.
	/// </summary>
	public bool isBackKeyPressed ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			return true;
		} else {
			return false;
		}
	}
	
	public static float percX (float valX)
	{
		float Xvalue = ((valX / 480) * 100);
		return ((Xvalue / 100) * Screen.width);
	}

	public static float percY (float valY)
	{
		float Yvalue = ((valY / 800) * 100);
		return ((Yvalue / 100) * Screen.height);
	}
	
	public static void ZoomInOutModifier (GameObject pGameObject, float pTime, float pScaleValueX, float pScaleValueY, float pScaleValueZ)
	{
		// The targets are absolute scale values, not offsets. The pingPong loop keeps scaling back
		// and forth until the tween is stopped.
		iTween.ScaleTo (pGameObject, iTween.Hash ("x", pScaleValueX, "y", pScaleValueY, "z", pScaleValueZ, "time", pTime, "loopType", iTween.LoopType.pingPong));
	}
	
	public static void setSpriteColor (tk2dSprite sprite, int colorNum)
	{
		// Values 0 to 14 each pick one fixed RGB triple. Any other value falls through every
		// branch and leaves the sprite's color as it was.
		if (colorNum == 0) {
			changeSpriteColor (sprite, 238, 150, 37);
		} else if (colorNum == 1) {
			changeSpriteColor (sprite, 125, 143, 57);
		} else if (colorNum == 2) {
			changeSpriteColor (sprite, 98, 36, 71);
		} else if (colorNum == 3) {
			changeSpriteColor (sprite, 189, 0, 6);
		} else if (colorNum == 4) {
			changeSpriteColor (sprite, 212, 41, 35);
		} else if (colorNum == 5) {
			changeSpriteColor (sprite, 174, 0, 0);
		} else if (colorNum == 6) {
			changeSpriteColor (sprite, 172, 208, 86);
		} else if (colorNum == 7) {
			changeSpriteColor (sprite, 125, 187, 70);
		} else if (colorNum == 8) {
			changeSpriteColor (sprite, 251, 230, 181);
		} else if (colorNum == 9) {
			changeSpriteColor (sprite, 227, 55, 36);
		} else if (colorNum == 10) {
			changeSpriteColor (sprite, 235, 170, 45);
		} else if (colorNum == 11) {
			changeSpriteColor (sprite, 252, 149, 31);
		} else if (colorNum == 12) {
			changeSpriteColor (sprite, 149, 37, 46);
		} else if (colorNum == 13) {
			changeSpriteColor (sprite, 255, 244, 134);
		} else if (colorNum == 14) {
			changeSpriteColor (sprite, 140, 48, 53);
		}
	}
	
	public static void changeSpriteColor (tk2dSprite sprite, float rValue, float gValue, float bValue)
	{
		// Color takes channels from 0 to 1, so each 0 to 255 value is divided by 255. For example,
		// 238 becomes about 0.933. The three-argument Color constructor sets alpha to 1.
		float rColor = rValue / 255;
		float gColor = gValue / 255;
		float bColor = bValue / 255;
		sprite.color = new Color (rColor, gColor, bColor);
	}
	
	#endregion new methods
	
	#region unlock new items
	
	/// <summary>
	/// Each unlock method sets to false only the keys LockInApps seeded as true for its category.
	/// Calling one again just rewrites false, so repeated calls change nothing.
	/// </summary>
	public static void unlockNECLESSS ()
	{
		PlayerPrefsX.SetBool ("NECLESSS_10_LOCKED", false);
	}

	public static void unlockDress ()
	{
		PlayerPrefsX.SetBool ("DRESS_10_LOCKED", false);
	}
	
	public static void unlockBracelet ()
	{
		PlayerPrefsX.SetBool ("BRACELET_10_LOCKED", false);
	}

	public static void unlockSHOE ()
	{
		PlayerPrefsX.SetBool ("SHOE_10_LOCKED", false);
		PlayerPrefsX.SetBool ("SHOE_11_LOCKED", false);
		PlayerPrefsX.SetBool ("SHOE_12_LOCKED", false);
		PlayerPrefsX.SetBool ("SHOE_13_LOCKED", false);
		PlayerPrefsX.SetBool ("SHOE_14_LOCKED", false);
		PlayerPrefsX.SetBool ("SHOE_15_LOCKED", false);
	}
	
	public static void unlockSHIRTS ()
	{
		PlayerPrefsX.SetBool ("SHIRTS_10_LOCKED", false);

	}
	
	public static void unlockPANTS ()
	{
		PlayerPrefsX.SetBool ("PANTS_10_LOCKED", false);
	}

	public static void unlockEarings ()
	{
		PlayerPrefsX.SetBool ("EARINGS_10_LOCKED", false);
	}
	
	public static void unlockTexture ()
	{
		PlayerPrefsX.SetBool ("TEXTURE_10_LOCKED", false);
		PlayerPrefsX.SetBool ("TEXTURE_11_LOCKED", false);
		PlayerPrefsX.SetBool ("TEXTURE_12_LOCKED", false);
		PlayerPrefsX.SetBool ("TEXTURE_13_LOCKED", false);
		PlayerPrefsX.SetBool ("TEXTURE_14_LOCKED", false);
		PlayerPrefsX.SetBool ("TEXTURE_15_LOCKED", false);
	}
	
	public static void unlockFrame ()
	{
		PlayerPrefsX.SetBool ("FRAME_10_LOCKED", false);
		PlayerPrefsX.SetBool ("FRAME_11_LOCKED", false);
		PlayerPrefsX.SetBool ("FRAME_12_LOCKED", false);
		PlayerPrefsX.SetBool ("FRAME_13_LOCKED", false);
		PlayerPrefsX.SetBool ("FRAME_14_LOCKED", false);
		PlayerPrefsX.SetBool ("FRAME_15_LOCKED", false);
	}
	
	public static void unlockBg ()
	{
		PlayerPrefsX.SetBool ("BG_10_LOCKED", false);
		PlayerPrefsX.SetBool ("BG_11_LOCKED", false);
		PlayerPrefsX.SetBool ("BG_12_LOCKED", false);
		PlayerPrefsX.SetBool ("BG_13_LOCKED", false);
		PlayerPrefsX.SetBool ("BG_14_LOCKED", false);
		PlayerPrefsX.SetBool ("BG_15_LOCKED", false);
	}
	#endregion
	
	#region step unlock methods
	
	public static void Saloonunlock ()
	{
		PlayerPrefsX.SetBool ("SALOON_LOCKED", false);
	}

	public static void Dressupunlock ()
	{
		PlayerPrefsX.SetBool ("DRESSUP_LOCKED", false);
	}

	public static void Cardmakerunlock ()
	{
		PlayerPrefsX.SetBool ("CARDMAKER_LOCKED", false);
	}
	
	/// <summary>
	/// This clears only the three section flags. It leaves every item flag untouched.
	/// </summary>
	public static void unlockAll ()
	{
		Cardmakerunlock ();
		Dressupunlock ();
		Saloonunlock ();
	}
	#endregion
}
