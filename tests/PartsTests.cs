/*
 * Tests DragAlphaDECMulti, set up by hand in scene 2 with five stacked targets and a receiver on
 * the tool, and the static Utils helpers for layout coordinates, tint and unlocks.
 */
using UnityEngine;
using Xunit;

public class PartsTests
{
    /// <summary>
    /// Counts calls to Faded; the drag's action reaches it by that method name on targetObject,
    /// which is the tool.
    /// </summary>
    class Receiver : MonoBehaviour
    {
        public int hits;
        void Faded() { hits++; }
    }

    [Theory]
    [InlineData("Faded", 5)]
    [InlineData("", 0)]
    public void DragAlphaDECMultiFadesEachTargetOutAndSendsTheActionOnceForIt(string action, int hits)
    {
        using Launch g = new Launch();
        g.Run("load 2");
        tk2dSprite[] targets = new tk2dSprite[5];
        for (int i = 0; i < targets.Length; i++)
        {
            GameObject target = new GameObject("Target" + i);
            target.transform.position = new Vector3(2, 0, 0);
            targets[i] = target.AddComponent<tk2dSprite>();
        }
        GameObject tool = new GameObject("Tool");
        DragAlphaDECMulti drag = tool.AddComponent<DragAlphaDECMulti>();
        drag.rectSpr = tool.AddComponent<tk2dSprite>();
        drag.spr1 = targets[0];
        drag.spr2 = targets[1];
        drag.spr3 = targets[2];
        drag.spr4 = targets[3];
        drag.spr5 = targets[4];
        drag.targetObject = tool;
        Receiver receiver = tool.AddComponent<Receiver>();
        drag.actionName = action;

        // The tool is pressed, then the pointer is held over the targets at (2,0,0); after four
        // frames each alpha reads -0.2, so it is not clamped at 0, and no action has fired yet.
        Engine.Press(tool);
        Engine.Frame();
        Engine.MovePointer(new Vector3(2, 0, 0));
        for (int i = 0; i < 4; i++) Engine.Frame();
        foreach (tk2dSprite target in targets) Assert.Equal(-0.2f, target.color.a, 3);
        Assert.Equal(0, receiver.hits);
        // Four more frames fire the action once per target: five hits for Faded, none for an empty
        // name.
        for (int i = 0; i < 4; i++) Engine.Frame();
        Assert.Equal(hits, receiver.hits);
    }

    [Fact]
    public void UtilsMapsFromTheLayoutTintsAndUnlocks()
    {
        using Launch g = new Launch();
        g.Run("wait 0.05");
        Assert.Equal(120f, Utils.getX(120));
        Assert.Equal(200f, Utils.getY(200));
        Assert.Equal(Utils.getX(333), Utils.percX(333));
        Assert.Equal(Utils.getY(333), Utils.percY(333));

        tk2dSprite sprite = new GameObject("Tinted").AddComponent<tk2dSprite>();
        // Colour indexes 0 and 15 give the same orange, 238, 150 and 37 of 255, with alpha 1.
        Utils.setSpriteColor(sprite, 0);
        Assert.Equal(new Color(238 / 255f, 150 / 255f, 37 / 255f, 1), sprite.color);
        Utils.setSpriteColor(sprite, 15);
        Assert.Equal(new Color(238 / 255f, 150 / 255f, 37 / 255f, 1), sprite.color);

        Utils.unlockSHOE();
        Assert.False(PlayerPrefsX.GetBool("SHOE_10_LOCKED") || PlayerPrefsX.GetBool("SHOE_15_LOCKED"));
        // unlockAll clears the three area locks but not necklace 10; a missing key gives the
        // fallback, which is false when none is passed.
        Utils.unlockAll();
        Assert.False(PlayerPrefsX.GetBool("SALOON_LOCKED") || PlayerPrefsX.GetBool("CARDMAKER_LOCKED") || PlayerPrefsX.GetBool("DRESSUP_LOCKED"));
        Assert.True(PlayerPrefsX.GetBool("NECLESSS_10_LOCKED"));
        Assert.True(PlayerPrefsX.GetBool("missing", true));
        Assert.False(PlayerPrefsX.GetBool("missing"));
    }
}
