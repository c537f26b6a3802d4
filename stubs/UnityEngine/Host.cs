// Stand-in of the Unity engine: the host's side, not Unity's API. It keeps the scene, runs the
// frames, moves the pointer, loads levels and keeps what the devices print.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
    public static class Host {
        internal class Timer { public float at; public Action act; public object owner; }

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Timer> timers = new List<Timer>();
        internal static bool loading;
        internal static string pendingLevel;

        public static Action<string> LevelLoader;
        public static List<string> Lines = new List<string>();

        public static void Print(string device, string what) {
            string line = string.Format("t={0:0.00} {1}: {2}", Time.time, device, what);
            Lines.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>Empties the scene and builds the named level; Awake and OnEnable once it is built.</summary>
        public static void LoadLevel(string level) {
            foreach (GameObject go in objects.ToArray()) go.Remove();
            timers.Clear();
            Application.loadedLevelName = level;
            Print("level", "load " + level);
            loading = true;
            try { LevelLoader(level); } finally { loading = false; }
            foreach (GameObject go in Active()) if (go.transform.parent == null) Wake(go);
        }

        /// <summary>A new game: time at zero, nothing saved or printed.</summary>
        public static void Reset() {
            Time.time = 0;
            Random.seed = 1;
            Lines.Clear();
            PlayerPrefs.prefs.Clear();
            Input.held = false;
        }

        /// <summary>Presses the pointer there, or moves it there while pressed; then one frame.</summary>
        public static void Touch(float x, float y) {
            Input.down = !Input.held;
            Input.held = true;
            Input.mousePosition = new Vector3(x, y);
            Frame();
            Input.down = false;
        }
        public static void Release() { Input.held = false; Input.up = true; Frame(); Input.up = false; }
        public static void Run(float seconds) { for (int i = (int)Math.Round(seconds / Time.deltaTime); i > 0; i--) Frame(); }

        public static void Show() {
            foreach (GameObject go in Active()) Console.WriteLine(go.name + " " + go.transform.position);
        }

        public static void Frame() {
            Time.time += Time.deltaTime;
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject go in Active()) foreach (Component c in go.components) if (c is MonoBehaviour b && b.enabled) live.Add(b);
            // Each frame runs Start, FixedUpdate, then Update, once each. Unity instead runs
            // FixedUpdate on its own fixed clock, which may give none or several in a frame.
            foreach (string step in new[] { "Start", "FixedUpdate", "Update" })
                foreach (MonoBehaviour b in live)
                    if (b && b.enabled && b.gameObject.activeInHierarchy && (step != "Start" || !b.started)) { b.started = true; Call(b, step, null); }
            foreach (Timer t in timers.ToArray()) if (t.at <= Time.time + 1e-4f && timers.Remove(t)) t.act();
            if (pendingLevel != null) { string level = pendingLevel; pendingLevel = null; LoadLevel(level); }
        }

        internal static List<GameObject> Active() => objects.FindAll(go => go.activeInHierarchy);

        internal static void Later(float delay, Action act, object owner = null) =>
            timers.Add(new Timer { at = Time.time + delay, act = act, owner = owner });

        internal static void Wake(GameObject go) {
            foreach (Component c in go.components.ToArray()) Wake(c);
            foreach (Transform child in go.transform.children.ToArray()) if (child.gameObject.active) Wake(child.gameObject);
        }
        internal static void Wake(Component c) {
            if (!c.awake) { c.awake = true; Call(c, "Awake", null); }
            Call(c, "OnEnable", null);
        }

        /// <summary>Calls a message by name, public or private, with no argument or one.</summary>
        internal static void Call(object target, string name, object arg) {
            MethodInfo m = null;
            for (Type t = target.GetType(); m == null && t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == (arg == null ? 0 : 1)) m = mi;
            try { m?.Invoke(target, arg == null ? null : new[] { arg }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }
}
