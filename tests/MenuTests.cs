/*
 * Checks the menu side of launching: prefs seeded on the first start and kept later, the rate-us
 * dialog on the third launch, menu buttons, exit, character select, and music that outlives loads.
 * Launch.Again restarts on the same data folder as a later launch.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void FreshLaunchSeedsLocksCountsAndOpensMenuWhenSlideEnds()
    {
        using Launch g = new Launch();
        // At 2.9 s the slide still shows, scene 0, yet the prefs are already seeded; GetBool's
        // second argument is a fallback, so false here proves the shoe 9 key was written.
        g.Run("wait 2.9");
        Assert.Equal(0, g.Scene);
        Assert.Equal(1, PlayerPrefs.GetInt("rating_dialog"));
        Assert.True(PlayerPrefsX.GetBool("DRESSUP_LOCKED") && PlayerPrefsX.GetBool("SHOE_15_LOCKED"));
        Assert.False(PlayerPrefsX.GetBool("SHOE_9_LOCKED", true));
        g.Run("wait 0.2");
        Assert.Equal(1, g.Scene);
    }

    [Fact]
    public void LaterLaunchKeepsWhatWasUnlocked()
    {
        using Launch g = new Launch();
        g.Run("wait 0.1");
        Utils.Dressupunlock();
        // The launch counter goes from 1 to 2 across the restart, and the unlock survives it.
        g.Again();
        g.Run("wait 0.1");
        Assert.False(PlayerPrefsX.GetBool("DRESSUP_LOCKED"));
        Assert.Equal(2, PlayerPrefs.GetInt("rating_dialog"));
    }

    [Fact]
    public void RateUsShowsOnEveryThirdLaunchAndItsButtonsWork()
    {
        using Launch g = new Launch();
        g.Run("wait 4.3");
        // -4.400219 is the dialog's x on launch 1 and again after Later; only on launch 3 does it
        // come to about (-0.114, 0.607).
        Assert.Equal(-4.400219f, g.Position("RatingDialog").x, 4);
        g.Again();
        g.Run("wait 3.2");
        g.Again();
        g.Run("wait 4.3");
        Assert.Equal(-0.1140528f, g.Position("RatingDialog").x, 4);
        Assert.Equal(0.607101f, g.Position("RatingDialog").y, 4);

        // Mail and Rate each report the URL they open; Mail moves the dialog to x -6, and Rate
        // also saves RatingDate.
        g.Run("tap Mail", "wait 0.6");
        Assert.True(g.Reported("open URL mailto:feedback@studio.example?subject=Feeback&body="));
        Assert.Equal(-6f, g.Position("RatingDialog").x, 4);
        g.Run("tap Rate", "wait 0.6");
        Assert.True(PlayerPrefs.HasKey("RatingDate"));
        Assert.True(g.Reported("open URL https://play.google.com/store/apps/details?id=com.example.stylesalon"));
        g.Run("tap Later");
        Assert.Equal(-4.400219f, g.Position("RatingDialog").x, 4);
    }

    [Fact]
    public void MainMenuButtonsAdsAndExit()
    {
        using Launch g = new Launch();
        // Back shows an interstitial and leaves an alert pending; after the menu is reloaded at
        // the end, ok quits the game.
        g.Run("wait 3.2", "back");
        Assert.True(g.Reported("heyzap: interstitial"));
        Assert.True(AndroidSide.AlertPending);
        g.Run("tap MoreFun");
        Assert.True(g.Reported("android: more fun") && g.Reported("android: event MoreFun"));
        g.Run("tap Store", "wait 0.1");
        Assert.Equal(8, g.Scene);
        Assert.True(g.Find("StoreSound").audio.isPlaying);
        g.Run("tap Cross", "wait 0.1");
        Assert.Equal(1, g.Scene);
        Assert.True(g.Reported("android: interstitial"));
        g.Run("tap Play");
        Assert.Equal(2, g.Scene);
        Assert.False(Engine.HasQuit);
        g.Run("load 1", "ok");
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void PlayOpensCharacterSelectWhosePickTheSpaShows()
    {
        using Launch g = new Launch();
        g.Run("wait 3.2", "tap Play", "back", "wait 0.1");
        Assert.Equal(1, g.Scene);
        g.Run("tap Play", "tap Character3");
        Assert.Equal(3, g.Scene);
        g.Run("tap Spa", "wait 0.1");
        Assert.Equal("char3", g.Sprite("Girl").SpriteName);
    }

    [Fact]
    public void MusicSurvivesLoadsAndTheMenusNewCopyIsDestroyed()
    {
        using Launch g = new Launch();
        g.Run("wait 3.2");
        GameObject music = g.Find("InGameMusic");
        g.Run("load 3");
        // Unity's bool conversion is false for a destroyed object, so this checks that the load
        // kept the music object.
        Assert.True(music && music.audio.isPlaying);
        g.Run("load 1");
        Assert.Single(Engine.objects, o => o.name == "InGameMusic");
        Assert.Same(music, g.Find("InGameMusic"));
    }

    [Fact]
    public void ButtonEffectSwingsBetweenPlusAndMinusFiveDegrees()
    {
        using Launch g = new Launch();
        g.Run("wait 3.2");
        // One sample per frame for 60 frames; within one decimal, the swing must reach both +5 and
        // -5 in that span.
        float[] angles = Enumerable.Range(0, 60).Select(i => { g.Session.Frames(1); return g.Find("MoreFun").transform.eulerAngles.z; }).ToArray();
        Assert.Equal(5f, angles.Max(), 1);
        Assert.Equal(-5f, angles.Min(), 1);
    }
}
