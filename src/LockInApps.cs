/*
 * Seeds the saved lock flags the first time any LockInApps object starts with no "isFirstTime" key
 * stored. Each item category gets false (unlocked) for items 1 to 9 and true (locked) for item 10
 * and above. Three section flags also start locked. The unlock methods in Utils later clear
 * exactly these locked keys, so each key string here has to match the one written there and read
 * elsewhere character for character, spellings such as NECLESSS and EARINGS included.
 */
using UnityEngine;

public class LockInApps : MonoBehaviour {
	
	void Start () {
		if(!PlayerPrefsX.GetBool("isFirstTime", false)){
			PlayerPrefsX.SetBool("isFirstTime",true);
			// False means the item is open. A key added to this list later is never written on
			// installs that already ran this block. Read with PlayerPrefsX.GetBool(name), such a
			// key comes back false, so the item shows as unlocked there.
			PlayerPrefsX.SetBool("DRESS_1_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_2_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_3_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_4_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_5_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_6_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_7_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_8_LOCKED",false);
			PlayerPrefsX.SetBool("DRESS_9_LOCKED",false);
			// Only the tenth dress starts locked, and Utils.unlockDress clears just that one key.
			// Shirts, pants, bracelets, earrings and necklaces follow the same 1 to 9 open, 10
			// locked pattern.
			PlayerPrefsX.SetBool("DRESS_10_LOCKED",true);
			
			
			PlayerPrefsX.SetBool("SHOE_1_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_2_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_3_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_4_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_5_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_6_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_7_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_8_LOCKED",false);
			PlayerPrefsX.SetBool("SHOE_9_LOCKED",false);
			// Shoes 10 through 15 start locked, six keys in all. Utils.unlockSHOE clears all six
			// together, so adding a sixteenth shoe means adding it both here and there.
			PlayerPrefsX.SetBool("SHOE_10_LOCKED",true);
			PlayerPrefsX.SetBool("SHOE_11_LOCKED",true);
			PlayerPrefsX.SetBool("SHOE_12_LOCKED",true);
			PlayerPrefsX.SetBool("SHOE_13_LOCKED",true);
			PlayerPrefsX.SetBool("SHOE_14_LOCKED",true);
			PlayerPrefsX.SetBool("SHOE_15_LOCKED",true);
			
			PlayerPrefsX.SetBool("SHIRTS_1_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_2_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_3_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_4_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_5_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_6_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_7_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_8_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_9_LOCKED",false);
			PlayerPrefsX.SetBool("SHIRTS_10_LOCKED",true);
			
			PlayerPrefsX.SetBool("PANTS_1_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_2_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_3_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_4_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_5_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_6_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_7_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_8_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_9_LOCKED",false);
			PlayerPrefsX.SetBool("PANTS_10_LOCKED",true);
			

			PlayerPrefsX.SetBool("BRACELET_1_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_2_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_3_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_4_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_5_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_6_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_7_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_8_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_9_LOCKED",false);
			PlayerPrefsX.SetBool("BRACELET_10_LOCKED",true);
			

			PlayerPrefsX.SetBool("EARINGS_1_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_2_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_3_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_4_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_5_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_6_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_7_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_8_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_9_LOCKED",false);
			PlayerPrefsX.SetBool("EARINGS_10_LOCKED",true);


			PlayerPrefsX.SetBool("NECLESSS_1_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_2_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_3_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_4_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_5_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_6_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_7_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_8_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_9_LOCKED",false);
			PlayerPrefsX.SetBool("NECLESSS_10_LOCKED",true);

			PlayerPrefsX.SetBool("TEXTURE_1_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_2_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_3_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_4_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_5_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_6_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_7_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_8_LOCKED",false);
			PlayerPrefsX.SetBool("TEXTURE_9_LOCKED",false);
			// Textures, frames and backgrounds each lock items 10 through 15. Each has a Utils
			// method that clears all six at once.
			PlayerPrefsX.SetBool("TEXTURE_10_LOCKED",true);
			PlayerPrefsX.SetBool("TEXTURE_11_LOCKED",true);
			PlayerPrefsX.SetBool("TEXTURE_12_LOCKED",true);
			PlayerPrefsX.SetBool("TEXTURE_13_LOCKED",true);
			PlayerPrefsX.SetBool("TEXTURE_14_LOCKED",true);
			PlayerPrefsX.SetBool("TEXTURE_15_LOCKED",true);
			

			PlayerPrefsX.SetBool("FRAME_1_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_2_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_3_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_4_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_5_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_6_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_7_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_8_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_9_LOCKED",false);
			PlayerPrefsX.SetBool("FRAME_10_LOCKED",true);
			PlayerPrefsX.SetBool("FRAME_11_LOCKED",true);
			PlayerPrefsX.SetBool("FRAME_12_LOCKED",true);
			PlayerPrefsX.SetBool("FRAME_13_LOCKED",true);
			PlayerPrefsX.SetBool("FRAME_14_LOCKED",true);
			PlayerPrefsX.SetBool("FRAME_15_LOCKED",true);


			PlayerPrefsX.SetBool("BG_1_LOCKED",false);
			PlayerPrefsX.SetBool("BG_2_LOCKED",false);
			PlayerPrefsX.SetBool("BG_3_LOCKED",false);
			PlayerPrefsX.SetBool("BG_4_LOCKED",false);
			PlayerPrefsX.SetBool("BG_5_LOCKED",false);
			PlayerPrefsX.SetBool("BG_6_LOCKED",false);
			PlayerPrefsX.SetBool("BG_7_LOCKED",false);
			PlayerPrefsX.SetBool("BG_8_LOCKED",false);
			PlayerPrefsX.SetBool("BG_9_LOCKED",false);
			PlayerPrefsX.SetBool("BG_10_LOCKED",true);
			PlayerPrefsX.SetBool("BG_11_LOCKED",true);
			PlayerPrefsX.SetBool("BG_12_LOCKED",true);
			PlayerPrefsX.SetBool("BG_13_LOCKED",true);
			PlayerPrefsX.SetBool("BG_14_LOCKED",true);
			PlayerPrefsX.SetBool("BG_15_LOCKED",true);
			

			// These section-level flags are separate from the item flags. Utils.unlockAll clears
			// all three, while the individual step methods clear one each.
			PlayerPrefsX.SetBool("DRESSUP_LOCKED",true);
			PlayerPrefsX.SetBool("SALOON_LOCKED",true);
			PlayerPrefsX.SetBool("CARDMAKER_LOCKED",true);

		}
	}
}
