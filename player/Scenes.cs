// The host's part: Unity would load each scene's objects from the built game. Here each scene
// holds the objects its scripts look up by name, with the components they read, the buttons that
// send the scripts' handlers, and a placeholder collection with the sprite names they ask for.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the objects of one scene by number, as Engine.SceneBuilder, with the names, components
/// and button messages the game's scripts look for; all helpers below share the static collection.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The sprite collection of the scene being built. Sprite, Tool and the dialogs read it, so a
    /// scene builder must call Collection before them. Scenes that never call Collection leave it
    /// null, so their sprites get a null Collection.
    /// </summary>
    static tk2dSpriteCollectionData collection;

    public static void Build(int level)
    {
        // Cleared first so that a scene without sprite names never inherits the previous scene's
        // collection.
        collection = null;
        switch (level)
        {
            case 0: Splash(); break;
            case 1: MainMenu(); break;
            case 2: CharacterSelect(); break;
            case 3: LevelScreen(); break;
            case 4: Spa(); break;
            case 5: Dressup(); break;
            case 6: Studio(); break;
            case 7: CardMaker(); break;
            case 8: Store(); break;
            case 10: Salon(); break;
            // Any other number, such as 9, only reports and builds nothing, so every later lookup
            // by name in that scene finds no object.
            default: Engine.Report("scene " + level + " is not in this code: an empty scene"); break;
        }
    }

    static void Splash()
    {
        Obj("Splash", typeof(SplashScene), typeof(LockInApps));
        Obj("Tyre"); Obj("Tyre1"); Obj("bg"); Obj("Bird");
    }

    static void MainMenu()
    {
        // The menu music is the only sound built already playing; every other Sound call starts
        // stopped.
        Sound("InGameMusic", true).AddComponent<BgSoundController>();
        GameObject menu = Obj("Main_menu", typeof(Main_Menu));
        Particles("heart"); Sound("Btnpress"); Obj("Cloud");
        Button("Play", menu, "PlayBtnUp");
        Button("Store", menu, "store_btn");
        Button("MoreFun", menu, "morefun_btn").AddComponent<ButtonEffect>();
        Button("Title", menu, "TitleClick");
        // The rating dialog is built at a fixed world point. Its Mail and Rate buttons send to the
        // dialog's Rating script, while Later sends to the menu's script, though all three hang
        // under the dialog.
        GameObject dialog = Obj("RatingDialog", typeof(Rating));
        dialog.transform.position = new Vector3(-4.400219f, 0.9095561f, 0);
        Button("Mail", dialog, "SendEmail", dialog);
        Button("Rate", dialog, "rateUs", dialog);
        Button("Later", menu, "destroyDialog", dialog);
    }

    static void CharacterSelect()
    {
        GameObject select = Obj("CharacterSelect", typeof(CharacterSelect));
        Sound("Btnpress");
        // Gives Character1 to Character3 with the messages Character1BtnUp to Character3BtnUp, one
        // per handler in CharacterSelect.
        for (int i = 1; i <= 3; i++) Button("Character" + i, select, "Character" + i + "BtnUp");
    }

    static void LevelScreen()
    {
        GameObject screen = Obj("Leve_Screen", typeof(Leve_Screen));
        Sound("Btnpress");
        Sprite("Panda").AddComponent<tk2dSpriteAnimator>();
        Button("Spa", screen, "Spa_panda_animation");
        Button("Dressup", screen, "Dressup_panda_animation");
        Button("Studio", screen, "Studio_panda_animation");
        Button("Card_maker", screen, "CandyMaker_panda_animation");
        Button("Salon", screen, "saloon_panda_animation");
        Obj("Locksalon"); Obj("Lockdressup"); Obj("Lockcardmaker");
        Button("SoundOn", screen, "SoundOnbtnUp");
        Button("SoundOf", screen, "SoundOfbtnUp");
        Button("Back", screen, "BackbtnUp");
    }

    static void Spa()
    {
        // Sprite ids follow this order after "blank": char1 to char3 are ids 1 to 3,
        // spa_img_fruit1 to spa_img_fruit3 are ids 4 to 6, then the listed names.
        Collection(Names("char", 3).Concat(Names("spa_img_fruit", 3)).Concat(new[] {
            "spa_img_towel", "spa_img_towelonShelf", "spa_img_shampoo", "spa_img_shampooOnShelf", "spa_img_brush",
            "spa_img_maskbottle", "spa_img_dryer", "spa_img_dryerOnShelf" }));
        Particles("sparkles");
        // The Spa object carries both Spa and FSCMainScript, so both scripts take the messages
        // sent to it.
        GameObject spa = Obj("Spa", typeof(Spa), typeof(FSCMainScript));
        Sprite("Girl"); Sprite("Dustonface"); Sprite("HairDust"); Sprite("Hairdust2"); Sprite("ShaveCream");
        GameObject foam = Obj("Foam"), foamHead = Obj("FoamHead");
        // FoamFace1 to FoamFace3 hang under Foam and FoamHair1 to FoamHair3 under FoamHead, so
        // each group moves and hides with its parent.
        for (int i = 1; i <= 3; i++) { Sprite("FoamFace" + i, foam); Sprite("FoamHair" + i, foamHead); }
        // Kept so the toothbrush below can be wired to this sprite.
        tk2dSprite mouthFoam = Sprite("MouthFoam").GetComponent<tk2dSprite>();
        Sprite("waterSprite").AddComponent<tk2dSpriteAnimator>();
        Obj("waterglass"); Obj("Plants"); Obj("SceneTool");
        Particles("steam"); Particles("WaterPartical"); Particles("Bubble"); Particles("Dropwater"); Particles("Sparkle");
        Sound("Btnpress"); Sound("Sounddryer"); Sound("StarSound"); Sound("ShowerSound"); Sound("Soapapply"); Sound("Scrub");
        // Each Tool call places a draggable sprite on its shelf spot. A null last argument leaves
        // the sprite unset; otherwise the named sprite is shown, for example Shampo at (1.5,
        // -1.992975) shows spa_img_shampooOnShelf.
        Tool("Soap", -1.2f, -2.438136f, null);
        Tool("Shampo", 1.5f, -1.992975f, "spa_img_shampooOnShelf");
        Tool("Towel", 0.1f, -2.4f, "spa_img_towelonShelf");
        Tool("BrushonShelf", -0.1f, -2.2f, "spa_img_maskbottle");
        Tool("Dryere", -1.5f, -2.2f, "spa_img_dryerOnShelf");
        Tool("SteamDryer", 1.4f, -2f, null);
        Tool("Shower", 0f, 7.241813f, null);
        Tool("FruiteSliceOrange1", -1.603495f, -2.092738f, null);
        Tool("FruiteSliceOrange2", -1.044408f, -2.092738f, null);
        Tool("FruiteSliceRed1", -1.248876f, -2.766606f, null);
        Tool("FruiteSliceRed2", -0.5203651f, -2.792624f, null);
        Tool("FruiteSliceGreen1", -0.208146f, -2.090131f, null);
        Tool("FruiteSliceGreen2", 0.4683287f, -2.090131f, null);
        GameObject brush = Sprite("Toothbrush");
        // The toothbrush drags with DragAlphaINCMulti instead of Drag, wired to its own sprite,
        // the mouth foam sprite, the Spa object and the action name mouthactionmouth.
        DragAlphaINCMulti toothbrush = brush.AddComponent<DragAlphaINCMulti>();
        toothbrush.rectSpr = brush.GetComponent<tk2dSprite>();
        toothbrush.spr1 = mouthFoam;
        toothbrush.targetObject = spa;
        toothbrush.actionName = "mouthactionmouth";
        Button("Bkwrd", spa, "BkwrdPress");
        Button("Frwrd", spa, "FrwrdPress");
        Button("Next", spa, "Frwrd");
        CaptureAndShare(spa, "CaptureButtonUp");
    }

    static void Dressup()
    {
        // Names("lip", 3, "_1") gives lip1_1 to lip3_1. Each of the six clothing prefixes gives
        // items 1 to 10 and shoes give 1 to 15, the counts DressUpDialogScene lays out, and "dlg
        // box" and "cross" are its background and close sprites.
        Collection(Names("Character", 3).Concat(Names("Hair", 3)).Concat(Names("lip", 3, "_1"))
            .Concat(new[] { "dress", "shirts", "bracelet", "earings", "pants", "necklace" }.SelectMany(n => Names(n, 10)))
            .Concat(Names("shoes", 15)).Concat(new[] { "dlg box", "cross" }));
        GameObject scene = Obj("DressupSceneObjects", typeof(dressupScene), typeof(FSCMainScript));
        Particles("sparkles"); Sound("Btnpress");
        foreach (string item in new[] { "Character", "Hair", "smile", "Shirts", "dress", "Shoe", "Bracelet", "Pants", "Earings", "Neckels" }) Sprite(item);
        // The category, Next and Back buttons hang under the capture-and-share group, so they show
        // and hide together with it.
        GameObject buttons = CaptureAndShare(scene, "CaptureButtonUp");
        Button("btn_dress", scene, "DressBtnUp", buttons);
        Button("btn_shirt", scene, "ShirtBtnUp", buttons);
        Button("btnshoe", scene, "ShoeBtnUp", buttons);
        Button("btnbraclet", scene, "BraceletBtnUp", buttons);
        Button("btn_earings", scene, "EaringBtnUp", buttons);
        Button("btn_pant", scene, "PantBtnUp", buttons);
        Button("btn_neckless", scene, "NecklessBtnUp", buttons);
        Button("Next", scene, "Frwrd", buttons);
        Button("Back", scene, "backward", buttons);
        DressUpDialogScene dialog = Obj("Dialog").AddComponent<DressUpDialogScene>();
        // With sortOrder 30, loadDialog draws its background at 28, its cross at 29 and its items
        // at 30.
        dialog.collection = collection;
        dialog.sortOrder = 30;
    }

    static void Studio()
    {
        // Gives girl_1 to girl_3, then 15 each of frame_, bg_, Bframe_ and Bbg_, then the dialog's
        // two sprites.
        Collection(Names("girl_", 3).Concat(Names("frame_", 15)).Concat(Names("bg_", 15))
            .Concat(Names("Bframe_", 15)).Concat(Names("Bbg_", 15)).Concat(new[] { "dlg box", "cross" }));
        GameObject studio = Obj("Studio", typeof(Studio), typeof(FSCMainScript));
        // The Studio script gets the collection directly, as well as its dialog below.
        studio.GetComponent<Studio>().collection = collection;
        Obj("white"); Sound("Btnpress"); Sound("camera"); Sound("StarSound"); Particles("Sparkle");
        Sprite("Background"); Sprite("Frame");
        GameObject buttons = CaptureAndShare(studio, "Capture");
        Button("Btn_frame", studio, "FrameBtnUp", buttons);
        Button("Btn_wallpaper", studio, "BackgroundBtnUp", buttons);
        Button("Next", studio, "ButtonNext", buttons);
        Button("Back", studio, "backward", buttons);
        StudioDialog dialog = Obj("StudioDialog").AddComponent<StudioDialog>();
        dialog.collection = collection;
        dialog.sortOrder = 30;
    }

    static void CardMaker()
    {
        // No Collection call here, so the brush, pen and mask sprites get a null collection.
        CaptureAndShare(Obj("CardMakerObjects", typeof(FSCMainScript)), "CaptureButtonUp");
        Obj("MaskClone"); Sprite("DepthMask");
        Sprite("Brush").AddComponent<DragColor>();
        Sprite("Pen").AddComponent<DragLine>();
    }

    static void Store()
    {
        // The store's Cross button sends to the sound object, not to the store.
        GameObject store = Obj("Store", typeof(SSTouchScript));
        GameObject sound = Sound("StoreSound");
        sound.AddComponent<StoreSound>();
        Button("BuyAll", store, "Buy_All_ButtonClick");
        Button("BuySalon", store, "Buy_Saloon_ButtonClick");
        Button("BuyCardMaker", store, "Buy_cardmaker_ButtonClick");
        Button("BuyDressUp", store, "Buy_DressUp_ButtonClick");
        Button("Back", store, "backButton");
        Button("Cross", sound, "CrossButtonUp");
    }

    static void Salon()
    {
        // "hari" stands as the scripts ask for it; the makeup prefixes give items 1 to 10 each.
        Collection(Names("char", 3).Concat(Names("hari", 3))
            .Concat(new[] { "blushd_", "lipstickd_", "eyed_", "eyeshaded_", "blush_", "lipstick_", "lipstickc_", "eye_", "eyeshade_" }.SelectMany(n => Names(n, 10)))
            .Concat(new[] { "dlg box", "cross" }));
        GameObject scene = Obj("MakeupSceneObject", typeof(MakeUpScene), typeof(FSCMainScript));
        Particles("sparkles"); Sound("Btnpress"); Sound("StarSound");
        foreach (string layer in new[] { "Character", "Hair", "blushonface", "smile", "eyebrow", "eyeshades",
            "Blushonfaceback", "smileonback", "eyebrowsonback", "eyeshadeonback" }) Sprite(layer);
        // The four makeup tools drag with Drag; unlike the spa's tools they get no shelf position.
        foreach (string tool in new[] { "BlushBrush", "Lipstick", "eyeliner", "eyeshader" }) Sprite(tool).AddComponent<Drag>();
        GameObject buttons = CaptureAndShare(scene, "CaptureButtonUp");
        Button("btn_Blush", scene, "BlushUp", buttons);
        Button("lipstic", scene, "lipsticBtnUp", buttons);
        Button("eyeshade", scene, "eyeshadeBtnUp", buttons);
        Button("btn_mascara", scene, "mascaraBtnUp", buttons);
        Button("Next", scene, "Frwrd", buttons);
        Button("Back", scene, "backward", buttons);
        MakeUpDialogScene dialog = Obj("MakeUpDialogScene").AddComponent<MakeUpDialogScene>();
        dialog.collection = collection;
        dialog.sortOrder = 30;
    }

    /// <summary>
    /// Adds each script type in the order given; with none, the object is bare.
    /// </summary>
    static GameObject Obj(string name, params Type[] scripts)
    {
        GameObject go = new GameObject(name);
        foreach (Type script in scripts) go.AddComponent(script);
        return go;
    }

    /// <summary>
    /// The collection is read at call time, so a sprite made before Collection in a builder keeps
    /// the old value.
    /// </summary>
    static GameObject Sprite(string name, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.AddComponent<tk2dSprite>().Collection = collection;
        return go;
    }

    static GameObject Sound(string name, bool playing = false)
    {
        GameObject go = new GameObject(name);
        // The playing flag is set directly from the argument; nothing is played.
        go.AddComponent<AudioSource>().isPlaying = playing;
        return go;
    }

    static void Particles(string name) { new GameObject(name).AddComponent<ParticleSystem>(); }

    /// <summary>A tool on its shelf spot, dragged with Drag.</summary>
    static void Tool(string name, float x, float y, string sprite)
    {
        GameObject go = Sprite(name);
        go.transform.position = new Vector3(x, y, 0);
        // Needs collection set whenever sprite is not null.
        if (sprite != null) go.GetComponent<tk2dSprite>().SetSprite(collection.GetSpriteIdByName(sprite));
        go.AddComponent<Drag>();
    }

    static GameObject Button(string name, GameObject target, string message, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        // The tk2dButton sends messageName to targetObject, so target and message must match a
        // public method on one of the target's scripts.
        tk2dButton button = go.AddComponent<tk2dButton>();
        button.targetObject = target;
        button.messageName = message;
        return go;
    }

    /// <summary>The "buttons" group that FSCMainScript hides and shows, with capture and share.</summary>
    static GameObject CaptureAndShare(GameObject target, string captureMessage)
    {
        // Returned so callers can hang their other buttons under the same group. Share always
        // sends FacebookButtonUp, while the capture message varies by scene.
        GameObject buttons = Obj("buttons");
        Button("Capture", target, captureMessage, buttons);
        Button("Share", target, "FacebookButtonUp", buttons);
        return buttons;
    }

    static void Collection(IEnumerable<string> names)
    {
        collection = new GameObject("SpriteCollection").AddComponent<tk2dSpriteCollectionData>();
        // "blank" takes id 0, so the given names start at id 1; in the studio girl_1 gets id 1 and
        // frame_1 gets id 4.
        collection.spriteNames = new[] { "blank" }.Concat(names).ToArray();
    }

    static IEnumerable<string> Names(string prefix, int count, string suffix = "")
    {
        // Numbers run from 1 to count, with the suffix after the number: Names("shoes", 15) gives
        // shoes1 to shoes15.
        return Enumerable.Range(1, count).Select(i => prefix + i + suffix);
    }
}
