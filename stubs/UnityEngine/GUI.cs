// Stand-in for UnityEngine's immediate-mode GUI (GUI, GUIUtility, GUISkin, Event), written from the
// calls the project's scripts make; not Unity's code. The repaint pass records what is drawn for
// the host to print; the input pass hit-tests buttons and toggles.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum EventType { MouseDown, MouseUp, MouseDrag, Repaint, Used }

    public class Event
    {
        public EventType type;
        public Vector2 mousePosition;
        public static Event current;
        public void Use() { type = EventType.Used; }
    }

    public class GUISkin : Object { }

    /// <summary>One thing the repaint pass drew: a label, box, button, toggle or texture.</summary>
    public class Drawn
    {
        public string kind, text, texture;
        public Rect rect;
        public Color content, background;
        public float rotation;
        public bool on;

        public override string ToString()
        {
            string what = texture != null ? (kind == "texture" ? "" : "texture ") + texture : (kind == "toggle" ? (on ? "[x] " : "[ ] ") : "") + "\"" + (text ?? "").Replace("\n", "\\n").Replace("\t", " ") + "\"";
            string colours = content == Color.white && background == Color.white ? "" : " text " + content + " back " + background;
            return kind + " " + what + " @" + rect + colours + (rotation != 0 ? " rotated " + rotation.ToString("0.#") : "");
        }
    }

    public static class GUI
    {
        public static GUISkin skin;
        public static int depth;
        public static Color contentColor = Color.white, backgroundColor = Color.white;
        internal static float rotation;
        /// <summary>What the last repaint pass drew on screen, in drawing order.</summary>
        public static readonly List<Drawn> Recorded = new List<Drawn>();

        /// <summary>Resets the per-call state, as the engine does before each OnGUI.</summary>
        internal static void Begin()
        {
            skin = null; depth = 0; rotation = 0;
            contentColor = backgroundColor = Color.white;
        }

        static void Record(string kind, Rect rect, string text, Texture texture, bool on = false)
        {
            if (Event.current == null || Event.current.type != EventType.Repaint) return;
            if (rect.x >= Screen.width || rect.x + rect.width <= 0) return;
            Recorded.Add(new Drawn { kind = kind, rect = rect, text = text, texture = texture == null ? null : texture.name ?? "(unnamed)", content = contentColor, background = backgroundColor, rotation = rotation, on = on });
        }

        /// <summary>A press inside takes the event; a release inside fires and uses it.</summary>
        static bool Pressed(Rect rect)
        {
            var e = Event.current;
            if (e == null || !rect.Contains(e.mousePosition)) return false;
            if (e.type == EventType.MouseDown) e.Use();
            else if (e.type == EventType.MouseUp) { e.Use(); return true; }
            return false;
        }

        public static void Label(Rect rect, string text) { Record("label", rect, text, null); }
        public static void Box(Rect rect, string text) { Record("box", rect, text, null); }
        public static void DrawTexture(Rect rect, Texture image) { Record("texture", rect, null, image); }

        public static bool Button(Rect rect, string text) { Record("button", rect, text, null); return Pressed(rect); }
        public static bool Button(Rect rect, Texture image) { Record("button", rect, null, image); return Pressed(rect); }

        public static bool Toggle(Rect rect, bool value, string text)
        {
            Record("toggle", rect, text, null, value);
            return Pressed(rect) ? !value : value;
        }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivot) { GUI.rotation += angle; }
    }
}
