/*
 * Holds the string constants the game shares: item category labels, purchase identifiers,
 * analytics event names, a share message and the names of per-item lock flags. Every member is a
 * public const string, so it is read through the class name and needs no instance or GameObject,
 * even though the class derives from MonoBehaviour. The lock names come in groups, each led by a
 * CHECK_ prefix whose value is the start of every name in its group. Values are exact strings, so
 * code that compares or looks them up must match their spelling and case as written.
 */
using UnityEngine;

/// <summary>
/// Declares no fields, methods or Unity callbacks beyond its constants, so attaching it to a
/// GameObject adds no runtime behaviour.
/// </summary>
public class AppConstants : MonoBehaviour {

    /// <summary>
    /// Category labels differ in casing ("Shirts" against "dress"), and the default == comparison
    /// is case-sensitive, so the literal value, not the constant's name, is what must match.
    /// </summary>
    public const string DIALOG_ITEM_Shirt = "Shirts";
    public const string DIALOG_ITEM_BRACELET = "Bracelet";
    public const string DIALOG_ITEM_DRESS = "dress";
    public const string DIALOG_ITEM_Shoe = "Shoe";
    public const string DIALOG_ITEM_Pant = "Pants";
    public const string DIALOG_ITEM_BORDER = "border";
    public const string DIALOG_ITEM_Neckless = "Neckels";
    public const string DIALOG_ITEM_BLUSH = "blush";
    public const string DIALOG_ITEM_LIPSTIC = "lipstic";
    public const string DIALOG_ITEM_EYESHADE = "eyeshade";
    public const string DIALOG_ITEM_MASCARA = "mascara";
    public const string DIALOG_ITEM_TEXTURE = "texture";
    public const string DIALOG_ITEM_Earing = "Earings";
    public const string DIALOG_ITEM_FRAME = "frame";
    public const string DIALOG_ITEM_BACKGROUND = "background";

    /// <summary>
    /// As a const, this value is compiled into every place that reads it rather than loaded from a
    /// file or settings at runtime.
    /// </summary>
    public const string KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
    /// <summary>
    /// Only the name is defined here; what value it holds and where it is stored are up to the code
    /// that reads this constant.
    /// </summary>
    public const string IS_FIRST_TIME = "isFirstTime";

    /// <summary>
    /// The \n escape puts the link on its own line after the message, so a share target that keeps
    /// line breaks shows the two apart.
    /// </summary>
    public const string FACEBOOK_TEXT = "Hi Friends !  I am playing this new Weekend Fashion Dress Up game in which you can play for different dressup, fashion make up, makeover games. So, download now and become a virtual fashion artist.\nhttps://play.google.com/store/apps/details?id=com.zalvozo.weekendparty.saloon";

    /// <summary>
    /// Purchase identifiers: one unlocks everything, the other three each unlock one section, and
    /// all four share the wp_ prefix.
    /// </summary>
    public const string STORE_UNLOCK_ALL = "wp_unlock_all";
    public const string STORE_UNLOCK_DRESSUP = "wp_unlock_dressup";
    public const string STORE_UNLOCK_SALOON = "wp_unlock_saloon";
    public const string STORE_UNLOCK_CARDMAKER = "wp_unlock_cardmaker";
    /// <summary>
    /// Analytics names for the store; these are separate constants from the store identifiers, so
    /// editing one value leaves the matching identifier unchanged even where the strings are
    /// currently equal.
    /// </summary>
    public const string FLURRY_STORE = "Store";
    public const string FLURRY_UNLOCK_ALL = "unlock_all";
    public const string FLURRY_UNLOCK_DRESSUP = "wp_unlock_dressup";
    public const string FLURRY_UNLOCK_SALOON = "wp_unlock_saloon";
    public const string FLURRY_UNLOCK_CARDMAKER = "wp_unlock_cardmaker";

    /// <summary>
    /// Event names for other actions; mixed case and embedded spaces are part of each value.
    /// </summary>
    public const string FLURRY_MOREFUN = "MoreFun";
    public const string FLURRY_CAPTURE = "Capture";
    public const string FLURRY_REPLAY = "Replay";
    public const string FLURRY_FACEBOOK = "facebook";
    public const string FLURRY_FACEBOOK_PAGE_LIKE = "Zalvozo Page Like";
    public const string FLURRY_HOME = "home";
    public const string FLURRY_PALLETE = "pallete";
    public const string FLURRY_RESET = "Reset";

    /// <summary>
    /// Bracelet lock names, numbered 1 to 10. Each is the prefix above, then the item number, then
    /// _LOCKED: "BRACELET_" + 4 + "_LOCKED" gives BRACELET_4_LOCKED, so a name built that way from
    /// an index matches the constant with that number.
    /// </summary>
    public const string CHECK_BRACELET_UNLOCK_STATE = "BRACELET_";
    public const string BRACELET_1_LOCKED = "BRACELET_1_LOCKED";
    public const string BRACELET_2_LOCKED = "BRACELET_2_LOCKED";
    public const string BRACELET_3_LOCKED = "BRACELET_3_LOCKED";
    public const string BRACELET_4_LOCKED = "BRACELET_4_LOCKED";
    public const string BRACELET_5_LOCKED = "BRACELET_5_LOCKED";
    public const string BRACELET_6_LOCKED = "BRACELET_6_LOCKED";
    public const string BRACELET_7_LOCKED = "BRACELET_7_LOCKED";
    public const string BRACELET_8_LOCKED = "BRACELET_8_LOCKED";
    public const string BRACELET_9_LOCKED = "BRACELET_9_LOCKED";
    public const string BRACELET_10_LOCKED = "BRACELET_10_LOCKED";

    /// <summary>
    /// Dress lock names, 1 to 10, following the same prefix, number, _LOCKED pattern.
    /// </summary>
    public const string CHECK_DRESS_UNLOCK_STATE = "DRESS_";
    public const string DRESS_1_LOCKED = "DRESS_1_LOCKED";
    public const string DRESS_2_LOCKED = "DRESS_2_LOCKED";
    public const string DRESS_3_LOCKED = "DRESS_3_LOCKED";
    public const string DRESS_4_LOCKED = "DRESS_4_LOCKED";
    public const string DRESS_5_LOCKED = "DRESS_5_LOCKED";
    public const string DRESS_6_LOCKED = "DRESS_6_LOCKED";
    public const string DRESS_7_LOCKED = "DRESS_7_LOCKED";
    public const string DRESS_8_LOCKED = "DRESS_8_LOCKED";
    public const string DRESS_9_LOCKED = "DRESS_9_LOCKED";
    public const string DRESS_10_LOCKED = "DRESS_10_LOCKED";

    /// <summary>
    /// Shoe lock names run from 1 to 15, unlike the ten-item groups, so SHOE_15_LOCKED exists while
    /// DRESS_15_LOCKED has no constant.
    /// </summary>
    public const string CHECK_SHOE_UNLOCK_STATE = "SHOE_";
    public const string SHOE_1_LOCKED = "SHOE_1_LOCKED";
    public const string SHOE_2_LOCKED = "SHOE_2_LOCKED";
    public const string SHOE_3_LOCKED = "SHOE_3_LOCKED";
    public const string SHOE_4_LOCKED = "SHOE_4_LOCKED";
    public const string SHOE_5_LOCKED = "SHOE_5_LOCKED";
    public const string SHOE_6_LOCKED = "SHOE_6_LOCKED";
    public const string SHOE_7_LOCKED = "SHOE_7_LOCKED";
    public const string SHOE_8_LOCKED = "SHOE_8_LOCKED";
    public const string SHOE_9_LOCKED = "SHOE_9_LOCKED";
    public const string SHOE_10_LOCKED = "SHOE_10_LOCKED";
    public const string SHOE_11_LOCKED = "SHOE_11_LOCKED";
    public const string SHOE_12_LOCKED = "SHOE_12_LOCKED";
    public const string SHOE_13_LOCKED = "SHOE_13_LOCKED";
    public const string SHOE_14_LOCKED = "SHOE_14_LOCKED";
    public const string SHOE_15_LOCKED = "SHOE_15_LOCKED";

    /// <summary>
    /// The SHIRTS_ prefix is upper case, unlike the "Shirts" category label, so one cannot be used
    /// in place of the other.
    /// </summary>
    public const string CHECK_SHIRTS_UNLOCK_STATE = "SHIRTS_";
    public const string SHIRTS_1_LOCKED = "SHIRTS_1_LOCKED";
    public const string SHIRTS_2_LOCKED = "SHIRTS_2_LOCKED";
    public const string SHIRTS_3_LOCKED = "SHIRTS_3_LOCKED";
    public const string SHIRTS_4_LOCKED = "SHIRTS_4_LOCKED";
    public const string SHIRTS_5_LOCKED = "SHIRTS_5_LOCKED";
    public const string SHIRTS_6_LOCKED = "SHIRTS_6_LOCKED";
    public const string SHIRTS_7_LOCKED = "SHIRTS_7_LOCKED";
    public const string SHIRTS_8_LOCKED = "SHIRTS_8_LOCKED";
    public const string SHIRTS_9_LOCKED = "SHIRTS_9_LOCKED";
    public const string SHIRTS_10_LOCKED = "SHIRTS_10_LOCKED";

    /// <summary>
    /// Lock names for the EARINGS_ group, 1 to 10; a built name must use this exact prefix to
    /// match.
    /// </summary>
    public const string CHECK_EARINGS_UNLOCK_STATE = "EARINGS_";
    public const string EARINGS_1_LOCKED = "EARINGS_1_LOCKED";
    public const string EARINGS_2_LOCKED = "EARINGS_2_LOCKED";
    public const string EARINGS_3_LOCKED = "EARINGS_3_LOCKED";
    public const string EARINGS_4_LOCKED = "EARINGS_4_LOCKED";
    public const string EARINGS_5_LOCKED = "EARINGS_5_LOCKED";
    public const string EARINGS_6_LOCKED = "EARINGS_6_LOCKED";
    public const string EARINGS_7_LOCKED = "EARINGS_7_LOCKED";
    public const string EARINGS_8_LOCKED = "EARINGS_8_LOCKED";
    public const string EARINGS_9_LOCKED = "EARINGS_9_LOCKED";
    public const string EARINGS_10_LOCKED = "EARINGS_10_LOCKED";

    /// <summary>
    /// Pants lock names, 1 to 10.
    /// </summary>
    public const string CHECK_PANTS_UNLOCK_STATE = "PANTS_";
    public const string PANTS_1_LOCKED = "PANTS_1_LOCKED";
    public const string PANTS_2_LOCKED = "PANTS_2_LOCKED";
    public const string PANTS_3_LOCKED = "PANTS_3_LOCKED";
    public const string PANTS_4_LOCKED = "PANTS_4_LOCKED";
    public const string PANTS_5_LOCKED = "PANTS_5_LOCKED";
    public const string PANTS_6_LOCKED = "PANTS_6_LOCKED";
    public const string PANTS_7_LOCKED = "PANTS_7_LOCKED";
    public const string PANTS_8_LOCKED = "PANTS_8_LOCKED";
    public const string PANTS_9_LOCKED = "PANTS_9_LOCKED";
    public const string PANTS_10_LOCKED = "PANTS_10_LOCKED";

    /// <summary>
    /// Lock names for the NECLESSS_ group, 1 to 10; the prefix ends in three S characters, and a
    /// built name must repeat it exactly to match.
    /// </summary>
    public const string CHECK_NECLESSS_UNLOCK_STATE = "NECLESSS_";
    public const string NECLESSS_1_LOCKED = "NECLESSS_1_LOCKED";
    public const string NECLESSS_2_LOCKED = "NECLESSS_2_LOCKED";
    public const string NECLESSS_3_LOCKED = "NECLESSS_3_LOCKED";
    public const string NECLESSS_4_LOCKED = "NECLESSS_4_LOCKED";
    public const string NECLESSS_5_LOCKED = "NECLESSS_5_LOCKED";
    public const string NECLESSS_6_LOCKED = "NECLESSS_6_LOCKED";
    public const string NECLESSS_7_LOCKED = "NECLESSS_7_LOCKED";
    public const string NECLESSS_8_LOCKED = "NECLESSS_8_LOCKED";
    public const string NECLESSS_9_LOCKED = "NECLESSS_9_LOCKED";
    public const string NECLESSS_10_LOCKED = "NECLESSS_10_LOCKED";

    /// <summary>
    /// Texture lock names, 1 to 15, the same count as the three groups that follow.
    /// </summary>
    public const string CHECK_TEXTURE_UNLOCK_STATE = "TEXTURE_";
    public const string TEXTURE_1_LOCKED = "TEXTURE_1_LOCKED";
    public const string TEXTURE_2_LOCKED = "TEXTURE_2_LOCKED";
    public const string TEXTURE_3_LOCKED = "TEXTURE_3_LOCKED";
    public const string TEXTURE_4_LOCKED = "TEXTURE_4_LOCKED";
    public const string TEXTURE_5_LOCKED = "TEXTURE_5_LOCKED";
    public const string TEXTURE_6_LOCKED = "TEXTURE_6_LOCKED";
    public const string TEXTURE_7_LOCKED = "TEXTURE_7_LOCKED";
    public const string TEXTURE_8_LOCKED = "TEXTURE_8_LOCKED";
    public const string TEXTURE_9_LOCKED = "TEXTURE_9_LOCKED";
    public const string TEXTURE_10_LOCKED = "TEXTURE_10_LOCKED";
    public const string TEXTURE_11_LOCKED = "TEXTURE_11_LOCKED";
    public const string TEXTURE_12_LOCKED = "TEXTURE_12_LOCKED";
    public const string TEXTURE_13_LOCKED = "TEXTURE_13_LOCKED";
    public const string TEXTURE_14_LOCKED = "TEXTURE_14_LOCKED";
    public const string TEXTURE_15_LOCKED = "TEXTURE_15_LOCKED";

    /// <summary>
    /// The BG_ group, 1 to 15; its prefix shares no text with the "background" category label.
    /// </summary>
    public const string CHECK_BG_UNLOCK_STATE = "BG_";
    public const string BG_1_LOCKED = "BG_1_LOCKED";
    public const string BG_2_LOCKED = "BG_2_LOCKED";
    public const string BG_3_LOCKED = "BG_3_LOCKED";
    public const string BG_4_LOCKED = "BG_4_LOCKED";
    public const string BG_5_LOCKED = "BG_5_LOCKED";
    public const string BG_6_LOCKED = "BG_6_LOCKED";
    public const string BG_7_LOCKED = "BG_7_LOCKED";
    public const string BG_8_LOCKED = "BG_8_LOCKED";
    public const string BG_9_LOCKED = "BG_9_LOCKED";
    public const string BG_10_LOCKED = "BG_10_LOCKED";
    public const string BG_11_LOCKED = "BG_11_LOCKED";
    public const string BG_12_LOCKED = "BG_12_LOCKED";
    public const string BG_13_LOCKED = "BG_13_LOCKED";
    public const string BG_14_LOCKED = "BG_14_LOCKED";
    public const string BG_15_LOCKED = "BG_15_LOCKED";

    /// <summary>
    /// Frame lock names, 1 to 15.
    /// </summary>
    public const string CHECK_FRAME_UNLOCK_STATE = "FRAME_";
    public const string FRAME_1_LOCKED = "FRAME_1_LOCKED";
    public const string FRAME_2_LOCKED = "FRAME_2_LOCKED";
    public const string FRAME_3_LOCKED = "FRAME_3_LOCKED";
    public const string FRAME_4_LOCKED = "FRAME_4_LOCKED";
    public const string FRAME_5_LOCKED = "FRAME_5_LOCKED";
    public const string FRAME_6_LOCKED = "FRAME_6_LOCKED";
    public const string FRAME_7_LOCKED = "FRAME_7_LOCKED";
    public const string FRAME_8_LOCKED = "FRAME_8_LOCKED";
    public const string FRAME_9_LOCKED = "FRAME_9_LOCKED";
    public const string FRAME_10_LOCKED = "FRAME_10_LOCKED";
    public const string FRAME_11_LOCKED = "FRAME_11_LOCKED";
    public const string FRAME_12_LOCKED = "FRAME_12_LOCKED";
    public const string FRAME_13_LOCKED = "FRAME_13_LOCKED";
    public const string FRAME_14_LOCKED = "FRAME_14_LOCKED";
    public const string FRAME_15_LOCKED = "FRAME_15_LOCKED";

    /// <summary>
    /// Border lock names, 1 to 15; this is the last numbered group.
    /// </summary>
    public const string CHECK_BORDER_UNLOCK_STATE = "BORDER_";
    public const string BORDER_1_LOCKED = "BORDER_1_LOCKED";
    public const string BORDER_2_LOCKED = "BORDER_2_LOCKED";
    public const string BORDER_3_LOCKED = "BORDER_3_LOCKED";
    public const string BORDER_4_LOCKED = "BORDER_4_LOCKED";
    public const string BORDER_5_LOCKED = "BORDER_5_LOCKED";
    public const string BORDER_6_LOCKED = "BORDER_6_LOCKED";
    public const string BORDER_7_LOCKED = "BORDER_7_LOCKED";
    public const string BORDER_8_LOCKED = "BORDER_8_LOCKED";
    public const string BORDER_9_LOCKED = "BORDER_9_LOCKED";
    public const string BORDER_10_LOCKED = "BORDER_10_LOCKED";
    public const string BORDER_11_LOCKED = "BORDER_11_LOCKED";
    public const string BORDER_12_LOCKED = "BORDER_12_LOCKED";
    public const string BORDER_13_LOCKED = "BORDER_13_LOCKED";
    public const string BORDER_14_LOCKED = "BORDER_14_LOCKED";
    public const string BORDER_15_LOCKED = "BORDER_15_LOCKED";

    /// <summary>
    /// Section-wide locks carry no number: the name is the prefix followed directly by LOCKED, so
    /// "SALOON_" + "LOCKED" gives SALOON_LOCKED.
    /// </summary>
    public const string CHECK_SALOON_UNLOCK_STATE = "SALOON_";
    public const string SALOON_LOCKED = "SALOON_LOCKED";

    /// <summary>
    /// Same unnumbered pattern for the CARDMAKER_ prefix.
    /// </summary>
    public const string CHECK_CARDMAKER_UNLOCK_STATE = "CARDMAKER_";
    public const string CARDMAKER_LOCKED = "CARDMAKER_LOCKED";

    /// <summary>
    /// DRESSUP_ and DRESS_ are different prefixes: DRESSUP_LOCKED starts with "DRESS" but not with
    /// "DRESS_", so a prefix check for the numbered dress group does not match it.
    /// </summary>
    public const string CHECK_DRESSUP_UNLOCK_STATE = "DRESSUP_";
    public const string DRESSUP_LOCKED = "DRESSUP_LOCKED";

    /// <summary>
    /// Name for the rating dialog entry; only its spelling is fixed here.
    /// </summary>
    public const string RATING_DIALOG = "rating_dialog";
}
