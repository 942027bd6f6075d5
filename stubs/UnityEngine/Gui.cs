// Stand-in for the engine's immediate-mode GUI and input: the current event, skins and styles, labels
// (kept for the frame, nothing is drawn headless), the screen size, mouse buttons and key codes.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12 }

    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325 }

    public enum CursorLockMode { None, Locked, Confined }

    public partial class Event
    {
        public static Event current { get; set; }
        public EventType type { get; set; }
        public Vector2 mousePosition { get; set; }
        public KeyCode keyCode { get; set; }

        public void Use() => type = EventType.Used;
    }

    public partial class GUIContent
    {
        public GUIContent() { }

        public GUIContent(string text) => this.text = text;

        public GUIContent(string text, string tooltip) : this(text) => this.tooltip = tooltip;

        public string text { get; set; } = "";
        public string tooltip { get; set; } = "";
    }

    public partial class GUIStyleState
    {
        public Color textColor { get; set; } = Color.white;
        public Texture2D background { get; set; }
    }

    public partial class GUIStyle
    {
        public GUIStyle() { }

        /// <summary>A copy of the other style (its states copied, not shared).</summary>
        public GUIStyle(GUIStyle other)
        {
            normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
            onNormal = new GUIStyleState { textColor = other.onNormal.textColor, background = other.onNormal.background };
            fontSize = other.fontSize;
            wordWrap = other.wordWrap;
        }

        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public int fontSize { get; set; } = 12;
        public bool wordWrap { get; set; }

        /// <summary>The height of the text at this font size, wrapped at the width (about 0.6 em per character).</summary>
        public float CalcHeight(GUIContent content, float width)
        {
            float lineHeight = fontSize * 1.5f, charWidth = fontSize * 0.6f;
            int lines = 0;
            foreach (string line in (content?.text ?? "").Split('\n'))
                lines += wordWrap && width > 0 ? System.Math.Max(1, Mathf.CeilToInt(line.Length * charWidth / width)) : 1;
            return lines * lineHeight;
        }
    }

    public partial class GUISkin : Object
    {
        public GUIStyle window { get; set; } = new GUIStyle();
        public GUIStyle label { get; set; } = new GUIStyle();
        public GUIStyle box { get; set; } = new GUIStyle();
        public GUIStyle button { get; set; } = new GUIStyle();
    }

    public static partial class GUI
    {
        /// <summary>Labels shown this run, in order (headless: nothing is drawn).</summary>
        public static readonly List<string> Labels = new List<string>();

        public static GUISkin skin { get; set; } = new GUISkin();
        public static string tooltip { get; set; } = "";

        public static void Label(Rect position, GUIContent content, GUIStyle style) => Labels.Add(content?.text ?? "");

        public static void Label(Rect position, string text) => Labels.Add(text ?? "");
    }

    public static partial class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public static partial class Input
    {
        /// <summary>Mouse buttons held down (the Host or a test presses them).</summary>
        public static readonly HashSet<int> MouseButtonsHeld = new HashSet<int>();

        public static bool GetMouseButton(int button) => MouseButtonsHeld.Contains(button);

        public static Vector3 mousePosition { get; set; }
    }
}

namespace UnityEngine
{
    public partial class Sprite : Object
    {
        public Texture2D texture { get; set; }
    }
}
