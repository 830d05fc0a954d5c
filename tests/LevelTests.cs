/*
 * Exercises the level-select screen, scene 3: lock icons, the sound toggle, Back, each area's
 * timed panda walk into its scene, and the store, scene 8, reached from locked areas or directly.
 * Each test waits 3.2 s so the opening slide has passed, then loads scene 3.
 */
using UnityEngine;
using Xunit;

public class LevelTests
{
    static Launch AtLevelScreen()
    {
        Launch g = new Launch();
        g.Run("wait 3.2", "load 3");
        return g;
    }

    [Fact]
    public void LocksFollowSavedKeysSoundSwitchesAndBackLeaves()
    {
        using Launch g = AtLevelScreen();
        Assert.NotNull(g.Find("Lockdressup"));
        Utils.Dressupunlock();
        g.Run("wait 0.05");
        Assert.Null(g.Find("Lockdressup"));
        Assert.NotNull(g.Find("Locksalon"));
        Assert.NotNull(g.Find("Lockcardmaker"));

        GameObject music = g.Find("InGameMusic");
        Assert.Null(g.Find("SoundOf"));
        // The toggle hides the button tapped and shows the other; SoundOn stops the music and
        // clears GameManager.sound, SoundOf restarts both.
        g.Run("tap SoundOn");
        Assert.Null(g.Find("SoundOn"));
        Assert.False(music.audio.isPlaying || GameManager.Instance.sound);
        g.Run("tap SoundOf");
        Assert.Null(g.Find("SoundOf"));
        Assert.True(music.audio.isPlaying && GameManager.Instance.sound);
        g.Run("tap Back");
        Assert.Equal(2, g.Scene);
    }

    [Theory]
    [InlineData("Spa", null, 0, 4)]
    [InlineData("Studio", null, 6, 6)]
    [InlineData("Dressup", "DRESSUP_LOCKED", 2, 5)]
    [InlineData("Salon", "SALOON_LOCKED", 4, 10)]
    [InlineData("Card_maker", "CARDMAKER_LOCKED", 4, 7)]
    public void EachAreaWalksThePandaToItsSceneAndLockedOnesToTheStore(string area, string lockKey, double seconds, int scene)
    {
        using Launch g = AtLevelScreen();
        // A locked area walks its full time, then opens the store; clearing its key and reloading
        // scene 3 lets the same tap through.
        if (lockKey != null)
        {
            g.Run("tap " + area, "wait " + (seconds + 0.1));
            Assert.Equal(8, g.Scene);
            PlayerPrefsX.SetBool(lockKey, false);
            g.Run("load 3");
        }
        g.Run("tap " + area);
        if (seconds > 0)
        {
            // For Studio, 6 s: at 5.8 s the scene is still 3 with the panda moved, at 6.1 s it is
            // 6; the extra Spa tap mid-walk changes nothing.
            g.Run("tap Spa", "wait " + (seconds - 0.2));
            Assert.Equal(3, g.Scene);
            Assert.NotEqual(Vector3.zero, g.Position("Panda"));
            g.Run("wait 0.3");
        }
        Assert.Equal(scene, g.Scene);
    }

    [Fact]
    public void StoreSellsOnlyWhatIsPaidAndReturnsWhereItCameFrom()
    {
        using Launch g = AtLevelScreen();
        // Unpaid buys are only reported; each PayNextPurchaseInTest pays one named product, so the
        // salon buy leaves the card maker locked.
        g.Run("load 8", "wait 0.1", "tap BuyDressUp", "wait 0.1");
        Assert.True(g.Reported("billing: wp_unlock_dressup not paid"));
        Assert.True(PlayerPrefsX.GetBool("DRESSUP_LOCKED"));

        GoogleIAB.PayNextPurchaseInTest("wp_unlock_saloon");
        g.Run("tap BuySalon", "wait 0.1");
        Assert.False(PlayerPrefsX.GetBool("SALOON_LOCKED"));
        Assert.True(PlayerPrefsX.GetBool("CARDMAKER_LOCKED"));
        GoogleIAB.PayNextPurchaseInTest("wp_unlock_all");
        g.Run("tap BuyAll", "wait 0.1");
        Assert.False(PlayerPrefsX.GetBool("CARDMAKER_LOCKED") || PlayerPrefsX.GetBool("DRESSUP_LOCKED"));

        g.Run("tap Back");
        Assert.Equal(3, g.Scene);
        g.Run("load 8", "wait 0.1", "tap Cross");
        Assert.Equal(3, g.Scene);
    }
}
