// Stand-in for the Unity engine, written from the calls the scripts in src/ make: the immediate-mode
// GUI. Rects are in pixels from the top left. A touch of the frame is a press in that frame's GUI
// pass: a button is pressed by a touch that began in it and ends in it, and a slider takes the
// value at a touch on it. What the last pass drew is kept for the host to show.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin : Object
    {
        readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

        public GUIStyle GetStyle(string styleName)
        {
            GUIStyle style;
            if (!styles.TryGetValue(styleName, out style)) styles[styleName] = style = new GUIStyle();
            return style;
        }
    }

    /// <summary>
    /// One thing a GUI pass drew: its kind (window, button, label or slider), text, rect in screen
    /// pixels from the top left, and a slider's value.
    /// </summary>
    public sealed class GUIItem
    {
        public string kind;
        public string text;
        public Rect rect;
        public float value;
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        static readonly GUISkin defaultSkin = new GUISkin();
        static GUISkin current;
        static Vector2 offset;
        static readonly Dictionary<int, Vector2> began = new Dictionary<int, Vector2>();

        public static GUISkin skin
        {
            get { return current ?? defaultSkin; }
            set { current = value; }
        }

        /// <summary>
        /// What the last GUI pass drew, in the order it was drawn.
        /// </summary>
        public static List<GUIItem> drawn { get; private set; } = new List<GUIItem>();

        internal static void BeginPass()
        {
            drawn = new List<GUIItem>();
            offset = new Vector2(0, 0);
            current = null;
            // Where each finger that is down began, kept until it lifts.
            List<int> down = new List<int>();
            foreach (Touch t in Input.touches)
            {
                down.Add(t.fingerId);
                if (t.phase == TouchPhase.Began) began[t.fingerId] = FromTop(t.position);
            }
            foreach (int finger in new List<int>(began.Keys))
                if (!down.Contains(finger)) began.Remove(finger);
        }

        static Vector2 FromTop(Vector2 position)
        {
            return new Vector2(position.x, Screen.height - position.y);
        }

        static Rect Record(string kind, Rect position, string text, float value)
        {
            Rect onScreen = new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
            drawn.Add(new GUIItem { kind = kind, text = text, rect = onScreen, value = value });
            return onScreen;
        }

        public static bool Button(Rect position, string text)
        {
            Rect onScreen = Record("button", position, text, 0);
            Vector2 from;
            foreach (Touch t in Input.touches)
                if (t.phase == TouchPhase.Ended && began.TryGetValue(t.fingerId, out from) && onScreen.Contains(from) && onScreen.Contains(FromTop(t.position))) return true;
            return false;
        }

        public static void Label(Rect position, string text)
        {
            Record("label", position, text, 0);
        }

        /// <summary>
        /// topValue at the top of the rect, bottomValue at the bottom.
        /// </summary>
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
        {
            Rect onScreen = new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
            foreach (Touch t in Input.touches)
            {
                Vector2 p = FromTop(t.position);
                if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled && onScreen.Contains(p)) value = topValue + (bottomValue - topValue) * (p.y - onScreen.y) / onScreen.height;
            }
            Record("slider", position, "", value);
            return value;
        }

        /// <summary>
        /// Draws the window, then its contents laid out from the window's top left corner.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Record("window", clientRect, text, 0);
            Vector2 outer = offset;
            offset = new Vector2(outer.x + clientRect.x, outer.y + clientRect.y);
            try
            {
                func(id);
            }
            finally
            {
                offset = outer;
            }
            return clientRect;
        }
    }
}
