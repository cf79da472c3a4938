// Stand-in for the Unity player loop: the scene's objects, Awake and Start, a frame of Update,
// coroutines, FixedUpdate and the two OnGUI passes (Event.current is set only during them), messages
// found by name as the engine finds them, and scene loads asked for with Application.LoadLevel. The
// host builds the scenes and feeds input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        static List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> toStart = new List<Component>();
        static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static long frames, levelStart;
        static bool loading;
        static string pending;

        /// <summary>Builds the named scene's objects; false when the host has no such scene.</summary>
        public static Func<string, bool> Build = name => false;
        /// <summary>Where the player reports loads, clips, URLs, quitting and script errors.</summary>
        public static Action<string> Log = text => { };
        public static readonly List<string> Errors = new List<string>();
        public static string Scene { get; private set; }
        public static bool QuitRequested;
        public static IReadOnlyList<GameObject> Objects { get { return objects; } }

        internal static void Report(string text) { Log(text); }
        internal static void Register(GameObject o) { objects.Add(o); }
        internal static void RequestLoad(string scene) { pending = scene; }

        internal static void Added(Component c)
        {
            if (loading) return;
            Send(c, "Awake");
            toStart.Add(c);
        }

        public static GameObject Find(string name) { return objects.Find(o => o.name == name); }

        internal static Object FindObjectOfType(Type type)
        {
            foreach (var o in objects)
                if (o.activeInHierarchy)
                    foreach (var c in o.components)
                        if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        /// <summary>Replaces the scene with the named one; a scene the host lacks is reported and the old one stays.</summary>
        public static bool Load(string scene)
        {
            var old = objects;
            objects = new List<GameObject>();
            bool built;
            loading = true;
            try { built = Build(scene); }
            finally { loading = false; }
            if (!built)
            {
                objects = old;
                Report("scene " + scene + " is missing");
                return false;
            }
            Scene = scene;
            coroutines.Clear();
            toStart.Clear();
            levelStart = frames;
            Time.timeSinceLevelLoad = 0;
            Report("loaded scene " + scene);
            var all = Live();
            foreach (var c in all) Send(c, "Awake");
            toStart.AddRange(all);
            RunStarts();
            Frame();
            return true;
        }

        /// <summary>One frame of 0.02 s; the event, if any, is the frame's input event for OnGUI.</summary>
        public static void Frame(Event input = null)
        {
            frames++;
            Time.time = (float)(frames * (double)Time.deltaTime);
            Time.timeSinceLevelLoad = (float)((frames - levelStart) * (double)Time.deltaTime);
            RunStarts();
            foreach (var c in Live()) Send(c, "Update");
            foreach (var routine in coroutines.ToArray())
                if (!Step(routine)) coroutines.Remove(routine);
            foreach (var c in Live()) Send(c, "FixedUpdate");
            if (input != null) Gui(input);
            Repaint();
            Input.EndFrame();
            if (pending != null)
            {
                string scene = pending;
                pending = null;
                Load(scene);
            }
        }

        static void Repaint()
        {
            GUI.Recorded.Clear();
            Gui(new Event { type = EventType.Repaint, mousePosition = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y) });
        }

        static void Gui(Event e)
        {
            Event.current = e;
            foreach (var c in Live())
            {
                GUI.Begin();
                Send(c, "OnGUI");
            }
            Event.current = null;
        }

        /// <summary>Sends a message to every live component of one object, as a contact or trigger does.</summary>
        public static void SendTo(GameObject target, string message, object argument)
        {
            foreach (var c in target.components.ToArray())
                if (Alive(c)) Send(c, message, argument);
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            if (Step(routine)) coroutines.Add(routine);
        }

        static bool Step(IEnumerator routine)
        {
            if (routine.Current is WWW request) request.Wait();
            return routine.MoveNext();
        }

        static void RunStarts()
        {
            var starting = toStart.ToArray();
            toStart.Clear();
            foreach (var c in starting) Send(c, "Start");
        }

        static bool Alive(Component c) { return c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled); }

        static List<Component> Live()
        {
            var live = new List<Component>();
            foreach (var o in objects.ToArray())
                foreach (var c in o.components)
                    if (c is MonoBehaviour && Alive(c)) live.Add(c);
            return live;
        }

        static void Send(Component c, string name, params object[] args)
        {
            var key = (c.GetType(), name, args.Length);
            if (!methods.TryGetValue(key, out var method))
            {
                for (var t = c.GetType(); t != null && method == null; t = t.BaseType)
                    foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length == args.Length) { method = m; break; }
                methods[key] = method;
            }
            if (method == null) return;
            try
            {
                if (method.Invoke(c, args) is IEnumerator routine) StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                string error = c.GetType().Name + "." + name + ": " + e.InnerException;
                Errors.Add(error);
                Report("error in " + error);
            }
        }

        /// <summary>Clears all engine state, for a fresh run.</summary>
        public static void Reset()
        {
            objects.Clear(); toStart.Clear(); coroutines.Clear();
            pending = null; Scene = null; QuitRequested = false; Errors.Clear();
            frames = levelStart = 0;
            Time.time = Time.timeSinceLevelLoad = 0;
            Input.Reset(); PlayerPrefs.DeleteAll(); GUI.Recorded.Clear();
        }
    }
}
