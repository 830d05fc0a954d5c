/*
 * Tests the spa, scene 4, loaded directly: tools dragged over the girl raise layer alphas or snap
 * into place, and a timed rinse then clears them. State is read back as sprite alpha, particles
 * and sound playing, positions and GameManager flags; the dryer is held by hand through
 * Engine.Press and Release.
 */
using UnityEngine;
using Xunit;

public class SpaTests
{
    static Launch InSpa()
    {
        Launch g = new Launch();
        g.Run("load 4", "wait 0.1");
        return g;
    }

    static bool Playing(Launch g, string particles) { return g.Find(particles).particleSystem.isPlaying; }

    [Fact]
    public void SoapFillsTheFoamAndTheShowerRinsesFoamAndFaceDust()
    {
        using Launch g = InSpa();
        Assert.Equal(0f, g.Alpha("FoamFace1"));
        // Soap starts the water and shower sound, lifts face foam and dust above 0.5 and leaves
        // the soap at (-1.2, -2.438136); 3.5 s of rinse takes both under 0.1.
        g.Run("drag Soap 0 0.2 0.4 0.1 -0.4 0.3 0.3 0.0 -0.3 0.2");
        Assert.True(Playing(g, "WaterPartical") && g.Find("ShowerSound").audio.isPlaying);
        Assert.True(g.Alpha("FoamFace1") > 0.5f && g.Alpha("Dustonface") > 0.5f);
        Assert.Equal(new Vector3(-1.2f, -2.438136f, 0), g.Position("Soap"));
        g.Run("wait 3.5");
        Assert.True(g.Alpha("FoamFace1") < 0.1f && g.Alpha("Dustonface") < 0.1f);
        Assert.True(Playing(g, "Sparkle"));
    }

    [Fact]
    public void ShampooFillsTheHairFoamAndTheShowerRinsesFoamAndHairDust()
    {
        using Launch g = InSpa();
        g.Run("drag Shampo 1 0.5 1.5 1 1.0 0.2 2 1.2 1.2 0.5");
        Assert.Equal("spa_img_shampooOnShelf", g.Sprite("Shampo").SpriteName);
        Assert.True(g.Alpha("FoamHair1") > 0.5f);
        g.Run("wait 3.5");
        Assert.True(g.Alpha("FoamHair1") < 0.1f && g.Alpha("HairDust") < 0.1f && g.Alpha("Hairdust2") < 0.1f);
    }

    [Fact]
    public void BrushFillsTheShaveCreamAndTheRinseClearsIt()
    {
        using Launch g = InSpa();
        // A short stroke leaves the cream under 0.2; a longer zigzag then passes 0.9 and turns the
        // brush into the mask bottle sprite.
        g.Run("drag BrushonShelf 0 0.2 0.8 0.2");
        Assert.True(g.Alpha("ShaveCream") < 0.2f);
        g.Run("drag BrushonShelf 0 0.2 0.4 0.1 -0.4 0.3");
        Assert.True(g.Alpha("ShaveCream") > 0.9f);
        Assert.True(Playing(g, "WaterPartical"));
        Assert.Equal("spa_img_maskbottle", g.Sprite("BrushonShelf").SpriteName);
        g.Run("wait 3.5");
        Assert.True(g.Alpha("ShaveCream") < 0.01f);
        Assert.True(GameManager.Instance.Shavefoamcomplete);
    }

    [Fact]
    public void SlicesSnapToFreeEyesOnlyAndTheRinseSendsThemDown()
    {
        using Launch g = InSpa();
        // Dropped away from both eyes, the slice goes to (-1.603495, -2.092738) with sorting order
        // 8.
        g.Run("drag FruiteSliceOrange1 1.5 0");
        Assert.Equal(new Vector3(-1.603495f, -2.092738f, 0), g.Position("FruiteSliceOrange1"));
        Assert.Equal(8, g.Find("FruiteSliceOrange1").renderer.sortingOrder);

        // On the left eye the orange slice snaps to (-0.675661, 0.3057241) as spa_img_fruit2; the
        // green one dropped on that taken eye goes elsewhere, blank.
        g.Run("drag FruiteSliceOrange1 -0.5 0.6");
        Assert.Equal(new Vector3(-0.675661f, 0.3057241f, 0), g.Position("FruiteSliceOrange1"));
        Assert.Equal("spa_img_fruit2", g.Sprite("FruiteSliceOrange1").SpriteName);
        g.Run("drag FruiteSliceGreen1 -0.5 0.6");
        Assert.Equal(new Vector3(-0.208146f, -2.090131f, 0), g.Position("FruiteSliceGreen1"));
        Assert.Equal("blank", g.Sprite("FruiteSliceGreen1").SpriteName);

        g.Run("drag FruiteSliceRed1 0.6 0.65");
        Assert.Equal(new Vector3(0.4f, 0.4057241f, 0), g.Position("FruiteSliceRed1"));
        Assert.Equal("spa_img_fruit3", g.Sprite("FruiteSliceRed1").SpriteName);
        // After 8.5 s the rinse has sent both eye slices down to y -6.037533, set lefteye and
        // righteye, and stopped the water.
        g.Run("wait 8.5");
        Assert.Equal(-6.037533f, g.Position("FruiteSliceOrange1").y, 4);
        Assert.Equal(-6.037533f, g.Position("FruiteSliceRed1").y, 4);
        Assert.True(GameManager.Instance.lefteye && GameManager.Instance.righteye);
        Assert.False(Playing(g, "WaterPartical"));

        // Going back to scene 3 and tapping Spa sets the scene up again, so the left eye is free
        // for the green slice.
        g.Run("drag FruiteSliceOrange2 -0.5 0.6", "back", "wait 0.1", "tap Spa", "wait 0.1", "drag FruiteSliceGreen1 -0.5 0.6");
        Assert.Equal(new Vector3(-0.675661f, 0.3057241f, 0), g.Position("FruiteSliceGreen1"));
    }

    [Fact]
    public void SteamerSparklesTowelNeedsTheDripsAndDryerRunsWhileHeld()
    {
        using Launch g = InSpa();
        Assert.False(Playing(g, "Sparkle"));
        g.Run("drag SteamDryer 0 0.2 0.3 0.1 0 0.3");
        Assert.True(Playing(g, "Sparkle"));
        Assert.Equal(new Vector3(1.4f, -2f, 0), g.Position("SteamDryer"));

        // The first towel pass sets towelcomplete; once the shower starts the drips, a longer pass
        // stops them.
        g.Run("drag Towel 0 0.2 0.3 0.1 0 0.3");
        Assert.True(GameManager.Instance.towelcomplete);
        g.Run("tap Shower");
        Assert.True(Playing(g, "Dropwater"));
        g.Run("drag Towel 0 0.2 0.3 0.1 -0.2 0.25 0.1 0.3");
        Assert.False(Playing(g, "Dropwater"));

        // The dryer's sound and steam run only while it is pressed, and after release it sits at
        // (-1.5, -2.2).
        Engine.Press(g.Find("Dryere"));
        Engine.Frame();
        Engine.MovePointer(new Vector3(0, 0, 0));
        Engine.Frame();
        Assert.True(g.Find("Sounddryer").audio.isPlaying && Playing(g, "steam"));
        Assert.Equal("spa_img_dryer", g.Sprite("Dryere").SpriteName);
        Engine.Release();
        Engine.Frame();
        Assert.False(g.Find("Sounddryer").audio.isPlaying || Playing(g, "steam"));
        Assert.Equal(new Vector3(-1.5f, -2.2f, 0), g.Position("Dryere"));
    }

    [Fact]
    public void BrushingFadesMouthFoamInThenGlassSpitAndRinseRearmTheBrush()
    {
        using Launch g = InSpa();
        // Each pass lifts MouthFoam above 1, so alpha is not capped; it also sets
        // DragAlphaINCMulti.chk1 and leaves the brush at the origin.
        const string brushing = "drag Toothbrush 0.4 0.1 0.6 -0.1 0.4 0.1 0.6 -0.1";
        g.Run(brushing);
        Assert.True(g.Alpha("MouthFoam") > 1f);
        Assert.True(DragAlphaINCMulti.chk1);
        Assert.Equal(Vector3.zero, g.Position("Toothbrush"));
        g.Run(brushing);
        Assert.True(g.Alpha("MouthFoam") > 1f);
        // The spit clip runs by 0.4 s; by 1.5 s the water sprite is gone, foam is at or under 0
        // and chk1 is clear, so brushing works again.
        g.Run("wait 0.4");
        Assert.Equal("anim_spit", g.Find("waterSprite").GetComponent<tk2dSpriteAnimator>().CurrentClip.name);
        g.Run("wait 1.1");
        Assert.Null(g.Find("waterSprite"));
        Assert.True(g.Alpha("MouthFoam") <= 0f);
        Assert.False(DragAlphaINCMulti.chk1);
        g.Run(brushing);
        Assert.True(g.Alpha("MouthFoam") > 0.5f);
    }

    [Fact]
    public void ToolBarPagesBySixBetweenZeroAndMinusTwelveAndForwardLeaves()
    {
        using Launch g = InSpa();
        // Each Frwrd shifts SceneTool 6 left and each Bkwrd 6 right, clamped between 0 and -12;
        // 1.1 s lets each slide finish.
        float[] expected = { 0, -6, -12, -12, -6 };
        string[] taps = { "tap Bkwrd", "tap Frwrd", "tap Frwrd", "tap Frwrd", "tap Bkwrd" };
        for (int i = 0; i < taps.Length; i++)
        {
            g.Run(taps[i], "wait 1.1");
            Assert.Equal(expected[i], g.Position("SceneTool").x, 4);
        }
        g.Run("tap Next");
        Assert.Equal(3, g.Scene);
    }
}
