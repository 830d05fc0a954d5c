/*
 * Tests the rooms: dress-up pickers (scene 5), salon applicators (10), the studio's frame,
 * wallpaper, capture and share (6, reached by walking from scene 3), and the card maker's brush
 * and pen (7). Pickers share one pattern: a category button hides the button bar and shows items,
 * and a pick or crossDialog brings the bar back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class RoomTests
{
    static Launch InStudioThroughLevelScreen()
    {
        Launch g = new Launch();
        g.Run("wait 3.2", "load 3", "tap Studio", "wait 6.1");
        Assert.Equal(6, g.Scene);
        return g;
    }

    [Fact]
    public void DressUpPickerPutsItemsOnDressAndShirtExcludeEachOther()
    {
        using Launch g = new Launch();
        g.Run("load 5", "wait 0.1", "tap btn_dress", "wait 0.05");
        Assert.Null(g.Find("buttons"));
        Assert.NotNull(g.Find("dress10"));
        // A dress removes Shirts and Pants; a shirt removes the dress and restores Pants, so dress
        // and shirt never show together.
        g.Run("tap dress4");
        Assert.Equal("dress4", g.Sprite("dress").SpriteName);
        Assert.Null(g.Find("Shirts"));
        Assert.Null(g.Find("Pants"));
        Assert.NotNull(g.Find("buttons"));
        Assert.Null(g.Find("dress10"));

        g.Run("tap btn_shirt", "wait 0.05", "tap shirts2");
        Assert.Equal("shirts2", g.Sprite("Shirts").SpriteName);
        Assert.Null(g.Find("dress"));
        Assert.NotNull(g.Find("Pants"));

        g.Run("tap btnshoe", "wait 0.05");
        Assert.NotNull(g.Find("shoes15"));
        g.Run("tap crossDialog");
        Assert.NotNull(g.Find("buttons"));
        Assert.Null(g.Find("shoes15"));
    }

    [Fact]
    public void SalonPickArmsTheApplicatorAndRubbingCopiesTheLayerToTheBack()
    {
        using Launch g = new Launch();
        g.Run("load 10", "wait 0.1");
        Assert.Null(g.Find("BlushBrush"));
        // Picking blush sets the face layer's sprite at alpha 0 and arms the brush; rubbing past
        // 0.97 copies the sprite to Blushonfaceback, drops the brush and restores the button.
        g.Run("tap btn_Blush", "wait 0.05", "tap blushd_3");
        Assert.Equal("blush_3", g.Sprite("blushonface").SpriteName);
        Assert.Equal(0f, g.Alpha("blushonface"));
        Assert.Null(g.Find("btn_Blush"));
        g.Run("drag BlushBrush 0 0 0.5 -0.3 -0.5 0.1 0.5 -0.2");
        Assert.True(g.Alpha("blushonface") > 0.97f);
        Assert.Equal("blush_3", g.Sprite("Blushonfaceback").SpriteName);
        Assert.Null(g.Find("BlushBrush"));
        Assert.NotNull(g.Find("btn_Blush"));
        Assert.True(g.Find("sparkles").particleSystem.isPlaying);

        g.Run("tap lipstic", "wait 0.05", "tap crossDialog");
        Assert.NotNull(g.Find("buttons"));
        Assert.Null(g.Find("lipstickd_1"));
    }

    [Fact]
    public void StudioPicksFrameAndWallpaperCapturesAndGoesNext()
    {
        using Launch g = InStudioThroughLevelScreen();
        // The picks show as the B-prefixed sprites on Frame and Background.
        g.Run("tap Btn_frame", "wait 0.05", "tap frame_3", "tap Btn_wallpaper", "wait 0.05", "tap bg_2");
        Assert.Equal("Bframe_3", g.Sprite("Frame").SpriteName);
        Assert.Equal("Bbg_2", g.Sprite("Background").SpriteName);
        Assert.True(g.Find("Sparkle").particleSystem.isPlaying);

        g.Run("tap Capture");
        bool flashed = false;
        // The white flash lasts only a few frames, so it is polled each frame and must be gone
        // after ten.
        for (int i = 0; i < 10; i++) { g.Session.Frames(1); flashed |= g.Find("white") != null; }
        Assert.True(flashed);
        Assert.Null(g.Find("white"));
        byte[] png = File.ReadAllBytes(Path.Combine(g.DataFolder, "screenshot.png"));
        // PNG bytes 16 to 23 hold the IHDR width and height, big-endian: 0x1E0 is 480 and 0x320 is
        // 800, so the capture written to the data folder is 480 by 800.
        Assert.Equal(new byte[] { 0, 0, 1, 0xE0, 0, 0, 3, 0x20 }, png[16..24]);
        Assert.True(g.Reported("android: photo saved") && g.Reported("Wallpaper personalized successfully"));
        Assert.NotNull(g.Find("buttons"));
        g.Run("tap Next");
        Assert.Equal(9, g.Scene);
    }

    [Fact]
    public void ShareRunsInitLoginUploadAndLogoutThenToasts()
    {
        using Launch g = InStudioThroughLevelScreen();
        Assert.Same(g.Find("Studio").GetComponent<FSCMainScript>(), FSCMainScript.Instance);
        g.Run("tap Share", "wait 0.2");
        // FindIndex searches from the previous match, inclusive, so the steps must appear in this
        // order, with other reports allowed between them.
        string[] steps = { "facebook: init", "facebook: login", "facebook: POST me/photos: message, image (", "facebook: logout", "Photo posted successfully" };
        int at = 0;
        foreach (string step in steps)
        {
            at = Engine.Reports.FindIndex(at, r => r.Contains(step));
            Assert.True(at >= 0, step);
        }
        Assert.NotNull(g.Find("buttons"));
    }

    [Fact]
    public void CardMakerBrushLeavesAMaskCopyEachFrameAndPenDrawsItsLine()
    {
        using Launch g = new Launch();
        // One mask copy per frame of the drag gives 20, the last at the end point (1,1); the pen
        // drag leaves 10 line points ending at (0.5,0.5).
        g.Run("load 7", "wait 0.05", "drag Brush 0 0 1 1");
        Transform clones = g.Find("MaskClone").transform;
        Assert.Equal(20, clones.childCount);
        Assert.Equal(new Vector3(1, 1, 0), clones.GetChild(19).position);
        g.Run("drag Pen 0.5 0.5");
        GameObject pen = g.Find("Pen");
        Vector3[] line = pen.GetComponent<LineRenderer>().positions;
        Assert.Equal(10, line.Length);
        Assert.Equal(new Vector3(0.5f, 0.5f, 0), line[9]);

        // A manual press with one pointer move adds one point over five frames, taking the line
        // from 10 points to 11.
        Engine.Press(pen);
        Engine.MovePointer(pen.transform.position + new Vector3(0.1f, 0.1f, 0));
        for (int i = 0; i < 5; i++) Engine.Frame();
        Assert.Equal(11, pen.GetComponent<LineRenderer>().positions.Length);
    }
}
