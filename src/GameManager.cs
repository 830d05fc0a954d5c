/*
 * Single store of game state shared by the drag scripts. It is a plain class, not a MonoBehaviour,
 * with a private constructor; it is created on first access to Instance and then kept in a static
 * field. Most fields are public flags and scene references that other code fills and reads. Drag
 * sets the completion flags on release and the eye flags when a slice snaps. loadADObj reaches a
 * Java ads class through Unity's Android JNI wrappers.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameManager
{
	public AndroidJavaClass adTest;
    public AndroidJavaObject _adTestObj;

    public AndroidJavaObject obj;
	public AndroidJavaObject admobADObj; 
	private static GameManager instance;
     public GameObject BtnHome;
	public int i_SelectedLevel = 1;
	public int i_SelectedCharacter = 1;
	public int i_SceneNo = 1;
	public int i_SelectedFrame;
    public int i_SelectedBackground;
    public bool b_isFrameSelected;
    public bool b_isBackgroundSelected;
    /// <summary>
    /// Both start true, meaning the eye is still free; Drag sets them false and stores the slice in
    /// lefteyeobj or rightobj, and nothing here sets them back.
    /// </summary>
    public bool righteye = true;
    public bool lefteye = true;
    public bool isbubble = true;
    /// <summary>
    /// Drag calls dryer, Sounddryer and DropwaterParticalSystem with no null checks, so they must
    /// be assigned before the dryer or shower is used.
    /// </summary>
    public ParticleSystem dryer;
    public bool fruitecomplete = false;
    public GameObject lefteyeobj;
    public GameObject rightobj;
    public GameObject Sounddryer;
    public bool Issoapdone = false;
    public bool isshower = false;
    public GameObject shower;
    private GameObject gameSound;
    public int i_SelectedBorder = 1;
    public int i_SelectedTexture = 1;
	public bool b_isHairButtonClicked;				
	public  bool b_ispantSelected;
	public bool b_isDressSelected;
	public bool b_isshirtSelected;
	public bool b_isBraceletSelected;
	public bool b_isshoeSelected;
	public bool b_isearingesSelected;
	public bool b_isnecklessSelected;
	public bool b_isTextureSelected;
	public bool b_isBorderSelected;
	public int i_Selectedearing ;
	public int i_Selectedpant;
	public int i_SelectedDress ;
	public int i_Selectedshirt;
	public int i_SelectedBracelet;
	public int i_Selectedshoe;
	public int i_Selectedneckless ;
	public int i_SelectBlush ;
	public int i_SelecteLipstick;
	public int i_Selectedeyeshade;
	public int i_Selectmascara;
	public int addcounter ;
	public float f_MixingAlpha;
	public ParticleSystem BubbleParticalsystem;
	public ParticleSystem DropwaterParticalSystem;
    public bool isCreamEnabled;
    public bool isSugarEnabled;
    public bool isEggOneEnabled;
    public bool isEggTwoEnabled;
    public bool isMilkEnabled;
    public bool isMixAnimEnabled;
    public bool isScoopOneDone;
    public bool isScoopTwoDone;
	public bool enteredFlagFirst;
	public bool enteredFlagSecond;
	public bool Showercomplete = false;
	public bool ShampoShowercomplete = false;
	public bool IsShave = false;
	public bool Renew = false;
    public GameObject buttonsDressup;
    public int RateCounter;
	public GameObject AnimMixing;
    public GameObject Mixture;
    public GameObject Blender;
    public GameObject CreamOnShlf;
    public GameObject EggOneOnShlf;
    public GameObject EggTwoOnShlf;
    public GameObject SugarOnShlf;
    public GameObject MilkOnshlf;
    public GameObject MilkInb;
    public GameObject CreamInb;
    public GameObject EggOneInb;
    public GameObject EggTwoInb;
    public GameObject SugarInb;
    public GameObject AnimMilk;
    public GameObject AnimSugar;
    public GameObject MixingSceneButtonNext;
    public GameObject SoundWater;
    public GameObject SoundSalt;
    public GameObject NextButtonFillingScene;
    public GameObject face;
    public tk2dSprite _SMixture;
    public tk2dSpriteAnimator _SAMixing;
    public tk2dSpriteAnimator _SABlender;
    public GameObject faceChange;
    public GameObject shirtObject;
    public GameObject DressObject;
    public GameObject CreamOnScoop;
    public GameObject CreamOnScoopSec;
    public GameObject ScoopEmpty;
    public GameObject ScoopEmptySec;
    public GameObject Scoop1;
    public GameObject Scoop2;
    public GameObject Hand;
    public GameObject MyObject;
    public List<GameObject> vegetableList;
    public GameObject BowlFillingNext;
    public GameObject BrushBlus;
    public GameObject Lipstickbtn;
	/// <summary>
	/// The towel release sets towelcomplete and puts Toweltime back to 1.0.
	/// </summary>
	public bool towelcomplete = true;
	public float Toweltime = 1.0f;
	public string s_DialogObjectName = string.Empty;
	public bool b_IsDialogClicked;
	/// <summary>
	/// These start true. Drag sets the blush, lipstick, eyebrow and eyeshade flags true on press,
	/// and sets foundationcomplete false when rubbing finishes and true again on release.
	/// </summary>
	public bool foundationcomplete = true;
	public bool blushcomplete = true;
	public bool lipsticcomplete = true;
	public bool eyebrowscomp = true;
	public bool eyeshadecomp = true;
	public GameObject Eyebrowsbackbtn;
	public GameObject Eyeshaderbackbtn;
	public GameObject TapToEatText;
    public bool Shavefoamcomplete = true;
    public bool sound = true;
    public bool SteamComplete = true;
    public bool EnableRateUs =true;
    private GameManager ()
    {
    }
    
    public static GameManager Instance
    {
        get {
            
            // The first read of Instance builds the object; every later read returns the same one.
            if (instance == null)
            {
                instance = new GameManager ();
        }
        
        return instance;
        }
    }
 	/// <summary>
 	/// Wraps the Java class by its full name, then reads its shared instance two ways: _adTestObj
 	/// gets the return of the static method instance, and obj gets the static field _instance. Call
 	/// this before using either.
 	/// </summary>
 	public void loadADObj()
    {
        adTest = new AndroidJavaClass("com.zalvozo.weekendfashion.salon.AdsClass");
        _adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
        obj = adTest.GetStatic<AndroidJavaObject>("_instance");
    }
	
}
