// Stand-in for UnityEngine's Input (keys, mouse, touches, axes, joysticks, acceleration), written
// from the calls the project's scripts make; not Unity's code. The host sets the state each frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Tab }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly List<Touch> touches = new List<Touch>();
        public static Vector3 mousePosition;
        public static Vector3 acceleration;
        public static string[] joysticks = new string[0];

        public static bool GetKey(string name) { return held.Contains(name); }
        public static bool GetKeyDown(string name) { return down.Contains(name); }
        public static bool GetKeyUp(string name) { return up.Contains(name); }
        public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLowerInvariant()); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown("mouse " + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp("mouse " + button); }
        public static float GetAxis(string name) { return axes.TryGetValue(name, out var v) ? v : 0; }
        public static string[] GetJoystickNames() { return joysticks; }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }

        // The host's side: what is pressed, released, moved and touched before the next frame.
        public static void Press(string name) { if (held.Add(name)) down.Add(name); }
        public static void Release(string name) { if (held.Remove(name)) up.Add(name); }
        public static void SetAxis(string name, float value) { axes[name] = value; }
        public static void AddTouch(Vector2 position, TouchPhase phase) { touches.Add(new Touch { position = position, phase = phase }); }

        /// <summary>Clears what lasts one frame only.</summary>
        public static void EndFrame() { down.Clear(); up.Clear(); touches.Clear(); }

        public static void Reset() { held.Clear(); EndFrame(); axes.Clear(); joysticks = new string[0]; mousePosition = Vector3.zero; acceleration = Vector3.zero; }
    }
}
