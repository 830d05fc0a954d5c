// Stand-in for Unity's player loop (UnityEngine): the frame, coroutines, destruction at the end of
// the frame and scene loads, driven by the host program (player/) through Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForEndOfFrame : YieldInstruction { }

    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;
        internal bool atEndOfFrame, done;
        internal int steppedFrame;

        internal void Step()
        {
            atEndOfFrame = false;
            steppedFrame = Engine.FrameCount;
            // A coroutine ends here only when its behaviour is destroyed, whereas Unity also stops
            // the coroutines of a behaviour whose object is deactivated.
            if (!owner || !routine.MoveNext()) { done = true; return; }
            // A yielded Coroutine is resumed on the next frame here, while Unity waits for that
            // coroutine to finish.
            resumeAt = routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
            atEndOfFrame = routine.Current is WaitForEndOfFrame;
        }

        internal bool Due { get { return !done && !atEndOfFrame && steppedFrame < Engine.FrameCount && Time.time >= resumeAt - 1e-4f; } }
    }

    /// <summary>
    /// The host's side of the engine: it runs frames (input events, Start and Update, coroutines,
    /// then end-of-frame work), presses and releases the pointer on an object, holds keys and
    /// builds each scene that the game loads.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static List<Action> endOfFrame = new List<Action>();
        static List<Action> nextFrame = new List<Action>();
        internal static int? pendingLevel;
        internal static bool quit;
        static GameObject pressed;
        static int pressPhase; // 0 pressed this frame, 1 held, 2 released

        /// <summary>Builds the objects of a scene; set by the host.</summary>
        public static Action<int> SceneBuilder;
        /// <summary>Called with the path of each screenshot once it is written.</summary>
        public static Action<string> ScreenshotWritten;
        /// <summary>What the stand-ins and the engine reported, in order.</summary>
        public static readonly List<string> Reports = new List<string>();
        public static int LoadedLevel { get; private set; } = -1;
        public static bool HasQuit { get { return quit; } }
        public static int FrameCount { get; private set; }

        public static void Report(string line)
        {
            Reports.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>Runs the action at the end of this frame.</summary>
        public static void AtEndOfFrame(Action action) { endOfFrame.Add(action); }
        /// <summary>Runs the action on the next frame, before the behaviours update.</summary>
        public static void OnNextFrame(Action action) { nextFrame.Add(action); }

        /// <summary>Forgets every object and all pending work, as at a fresh launch.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.Where(o => o.transform.parent == null).ToList()) DestroyNow(go);
            AndroidSide.Reset();
            GoogleIAB.Reset();
            objects.Clear(); destroyQueue.Clear(); coroutines.Clear(); endOfFrame.Clear(); nextFrame.Clear();
            Reports.Clear(); Input.held.Clear(); Input.pressedThisFrame.Clear();
            pendingLevel = null; quit = false; pressed = null;
            LoadedLevel = -1; FrameCount = 0; Time.time = 0;
        }

        public static void LoadLevelNow(int index)
        {
            pendingLevel = index;
            ProcessEndOfFrame();
        }

        public static void Press(GameObject target)
        {
            pressed = target;
            pressPhase = 0;
            MovePointer(target.transform.position);
        }

        public static void MovePointer(Vector3 world)
        {
            Vector3 screen = Camera.main.WorldToScreenPoint(world);
            Input.mousePosition = new Vector3(screen.x, screen.y, 0);
        }

        public static void Release() { pressPhase = 2; }

        public static void SetKey(KeyCode key, bool down)
        {
            if (down && Input.held.Add(key)) Input.pressedThisFrame.Add(key);
            if (!down) Input.held.Remove(key);
        }

        public static void Frame()
        {
            FrameCount++;
            Time.time += Time.deltaTime;
            if (pressed)
            {
                Send(pressed, pressPhase == 0 ? "OnMouseDown" : pressPhase == 1 ? "OnMouseDrag" : "OnMouseUp");
                if (pressPhase == 2) pressed = null; else pressPhase = 1;
            }

            List<Action> posted = nextFrame;
            nextFrame = new List<Action>();
            posted.ForEach(a => a());

            List<MonoBehaviour> live = Behaviours().ToList();
            foreach (MonoBehaviour mb in live.Where(b => !b.started))
            {
                if (!Runs(mb)) continue;
                mb.started = true;
                mb.Call("Start");
            }
            // Only Start and Update run each frame in this stub, whereas Unity also calls
            // FixedUpdate and LateUpdate.
            foreach (MonoBehaviour mb in live.Where(b => b.started)) if (Runs(mb)) mb.Call("Update");
            foreach (Coroutine c in coroutines.ToList()) if (c.Due) c.Step();
            Input.pressedThisFrame.Clear();
            ProcessEndOfFrame();
        }

        static void ProcessEndOfFrame()
        {
            foreach (Coroutine c in coroutines.ToList()) if (!c.done && c.atEndOfFrame) c.Step();
            coroutines.RemoveAll(c => c.done);
            List<Action> work = endOfFrame;
            endOfFrame = new List<Action>();
            work.ForEach(a => a());
            DestroyQueued();
            if (pendingLevel is int level)
            {
                pendingLevel = null;
                foreach (GameObject go in objects.Where(o => o.transform.parent == null && !o.keptOnLoad).ToList()) DestroyNow(go);
                Report("scene " + level);
                LoadedLevel = level;
                SceneBuilder?.Invoke(level);
                DestroyQueued();
            }
        }

        static void DestroyQueued()
        {
            while (destroyQueue.Count > 0)
            {
                List<Object> queue = destroyQueue.ToList();
                destroyQueue.Clear();
                foreach (Object o in queue)
                {
                    if (o is GameObject go) DestroyNow(go);
                    else if (o is Component c && c) RemoveComponent(c);
                }
            }
        }

        static void DestroyNow(GameObject go)
        {
            if (!go) return;
            foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            bool active = go.activeInHierarchy;
            foreach (Component c in go.components.ToList()) RemoveComponent(c, active);
            go.transform.parent = null;
            go.destroyed = true;
            objects.Remove(go);
        }

        static void RemoveComponent(Component c) { RemoveComponent(c, c.gameObject.activeInHierarchy); }

        static void RemoveComponent(Component c, bool active)
        {
            // Only OnDisable is sent here, whereas Unity also sends OnDestroy to a behaviour whose
            // object had been active.
            if (c is MonoBehaviour mb && active && mb.enabled) mb.Call("OnDisable");
            c.destroyed = true;
            if (!(c is Transform)) c.gameObject.components.Remove(c);
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                if (mb && mb.enabled) mb.Call(active ? "OnEnable" : "OnDisable");
            foreach (Transform child in go.transform.children.ToList())
                if (child.gameObject.activeSelf) ActivationChanged(child.gameObject, active);
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList());
        }

        static bool Runs(MonoBehaviour mb) { return mb && mb.enabled && mb.gameObject.activeInHierarchy; }

        static void Send(GameObject go, string message)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList()) if (Runs(mb)) mb.Call(message);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
                if (m != null) return m;
            }
            return null;
        }
    }
}
