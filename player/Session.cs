// The host's part: it starts the game at scene 0, as the phone does, and turns each command line
// into frames, taps, drags, the back key and the alert's OK.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Drives Engine from text commands: each command pushes input, then runs whole frames so the
/// scripts see it.
/// </summary>
public class Session
{
    /// <summary>
    /// Each drag leg is spread over this many frames, so the pointer moves in even steps.
    /// </summary>
    public const int FramesPerLeg = 10;

    public Session()
    {
        // The builder is set before loading scene 0, so the splash scene is built by Scenes.Build.
        Engine.SceneBuilder = Scenes.Build;
        Engine.LoadLevelNow(0);
    }

    public bool Quit { get { return Engine.HasQuit; } }

    /// <summary>Runs one command; returns what it has to say, or null.</summary>
    public string Run(string line)
    {
        // Runs of spaces count as one, and a blank line answers null without running a frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return null;
        // The words after the command are joined back with single spaces, so tap and show take
        // names that contain spaces.
        string rest = string.Join(" ", words.Skip(1));
        switch (words[0])
        {
            // Seconds become frames: "wait 0.5" runs Math.Round(0.5 × FramesPerSecond) frames.
            case "wait": Frames((int)Math.Round(Number(words[1]) * Time.FramesPerSecond)); return null;
            case "tap": return Tap(rest);
            case "drag": return Drag(words);
            case "back":
                // Escape is held for exactly one frame, so a GetKeyDown check sees a single press.
                Engine.SetKey(KeyCode.Escape, true);
                Engine.Frame();
                Engine.SetKey(KeyCode.Escape, false);
                return null;
            case "ok": AndroidSide.TapOk(); Engine.Frame(); return null;
            case "load": Engine.LoadLevelNow(int.Parse(words[1])); Engine.Frame(); return null;
            case "show": return Show(rest);
            default: return "unknown command: " + words[0];
        }
    }

    public void Frames(int count)
    {
        // Stops early once the game quits, so a long wait ends at the quit.
        for (int i = 0; i < count && !Quit; i++) Engine.Frame();
    }

    string Tap(string name)
    {
        GameObject target = GameObject.Find(name);
        if (!target) return NotOnScreen(name);
        // Press and release each get their own frame, so scripts see the touch down and the touch
        // up on separate frames.
        Engine.Press(target);
        Engine.Frame();
        Engine.Release();
        Engine.Frame();
        return null;
    }

    /// <summary>Presses on the object, moves through the world points (10 frames a leg), releases.</summary>
    string Drag(string[] words)
    {
        GameObject target = GameObject.Find(words[1]);
        if (!target) return NotOnScreen(words[1]);
        Engine.Press(target);
        Engine.Frame();
        Vector3 from = target.transform.position;
        // The words after the name are read as x y pairs; a lone last number is ignored. "drag
        // Soap 0 1 2 3" gives two legs, from Soap's position to (0,1) and then to (2,3), 20 move
        // frames in all.
        for (int i = 2; i + 1 < words.Length; i += 2)
        {
            Vector3 to = new Vector3(Number(words[i]), Number(words[i + 1]), 0);
            for (int f = 1; f <= FramesPerLeg; f++)
            {
                // f / 10 runs from 0.1 to 1, so each leg ends exactly on its point and the next
                // starts there.
                Engine.MovePointer(Vector3.Lerp(from, to, f / (float)FramesPerLeg));
                Engine.Frame();
            }
            from = to;
        }
        Engine.Release();
        Engine.Frame();
        return null;
    }

    static string Show(string name)
    {
        GameObject go = GameObject.Find(name);
        if (!go) return NotOnScreen(name);
        string text = name + ": active, position " + go.transform.position + ", rotation z " + Format(go.transform.eulerAngles.z)
            + ", scale " + go.transform.localScale;
        tk2dSprite sprite = go.GetComponent<tk2dSprite>();
        // A sprite with no name shows as "none".
        if (sprite != null) text += ", sprite " + (sprite.SpriteName ?? "none") + ", alpha " + Format(sprite.color.a);
        if (go.renderer != null) text += ", order " + go.renderer.sortingOrder;
        if (go.audio != null) text += go.audio.isPlaying ? ", sound playing" : ", sound stopped";
        if (go.particleSystem != null) text += go.particleSystem.isPlaying ? ", particles playing" : ", particles stopped";
        if (go.transform.childCount > 0) text += ", children " + go.transform.childCount;
        LineRenderer line = go.GetComponent<LineRenderer>();
        if (line != null) text += ", line points " + line.positions.Length;
        tk2dSpriteAnimator animator = go.GetComponent<tk2dSpriteAnimator>();
        // A clip is named only while the animator plays.
        if (animator != null && animator.Playing) text += ", clip " + animator.CurrentClip.name;
        return text;
    }

    static string NotOnScreen(string name) { return name + " is not on screen"; }
    /// <summary>
    /// Invariant culture with up to three decimals: 1.23456 prints as 1.235 and 0.5 as 0.5.
    /// </summary>
    static string Format(float value) { return value.ToString("0.###", CultureInfo.InvariantCulture); }
    static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }
}
