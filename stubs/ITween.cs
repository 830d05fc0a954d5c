// Stand-in for the iTween plug-in: MoveTo, RotateTo and ScaleTo with linear motion, looping, and
// the oncomplete message at the end. Keys are read in any case.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, spring, easeInOutQuad, easeOutBounce, easeOutCubic }
    public enum LoopType { none, loop, pingPong }

    string kind;
    Vector3 from, to;
    float duration, elapsed;
    LoopType loop;
    string onComplete;
    GameObject onCompleteTarget;
    bool finished;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[((string)args[i]).ToLowerInvariant()] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Begin(target, "move", target.transform.position, args); }
    public static void RotateTo(GameObject target, Hashtable args) { Begin(target, "rotate", target.transform.eulerAngles, args); }
    public static void ScaleTo(GameObject target, Hashtable args) { Begin(target, "scale", target.transform.localScale, args); }

    /// <summary>Stops every tween of the object.</summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween t in target.GetComponents<iTween>()) { t.finished = true; Destroy(t); }
    }

    /// <summary>The arguments come from Hash, whose keys are lower case.</summary>
    static void Begin(GameObject target, string kind, Vector3 current, Hashtable args)
    {
        foreach (iTween old in target.GetComponents<iTween>().Where(t => t.kind == kind)) Destroy(old);
        Vector3 to = args.ContainsKey("position") ? (Vector3)args["position"] : current;
        to.x = Number(args, "x", to.x);
        to.y = Number(args, "y", to.y);
        to.z = Number(args, "z", to.z);
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.from = current;
        tween.to = to;
        float distance = kind == "rotate"
            ? new[] { Math.Abs(to.x - current.x), Math.Abs(to.y - current.y), Math.Abs(to.z - current.z) }.Max()
            : (to - current).magnitude;
        tween.duration = args.ContainsKey("time") ? Number(args, "time", 1)
            : args.ContainsKey("speed") ? distance / Number(args, "speed", 1) : 1f;
        tween.loop = args.ContainsKey("looptype") ? (LoopType)args["looptype"] : LoopType.none;
        tween.onComplete = args["oncomplete"] as string;
        tween.onCompleteTarget = args["oncompletetarget"] as GameObject ?? target;
    }

    static float Number(Hashtable args, string key, float fallback)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
    }

    void Apply(Vector3 value)
    {
        if (kind == "move") transform.position = value;
        else if (kind == "rotate") transform.eulerAngles = value;
        else transform.localScale = value;
    }

    void Update()
    {
        if (finished) return;
        elapsed += Time.deltaTime;
        if (elapsed + 1e-4f < duration)
        {
            // The easetype and delay keys are never read, so every tween here starts at once and
            // moves linearly; iTween itself eases, by easeOutExpo unless told otherwise, and
            // honours delay.
            Apply(Vector3.Lerp(from, to, elapsed / duration));
            return;
        }
        Apply(to);
        if (loop == LoopType.none)
        {
            Destroy(this);
            finished = true;
            if (onComplete != null && onCompleteTarget) onCompleteTarget.Send(onComplete, null, false);
            return;
        }
        elapsed = 0;
        if (loop == LoopType.pingPong) { Vector3 swap = from; from = to; to = swap; }
        else Apply(from);
    }
}
