// Stand-in for the Unity engine, written from the calls the scripts in src/ make: touch and key
// input, screen, time, application and the stored preferences. The host feeds the input and sets
// the screen size and the data folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { Escape }

    public enum RuntimePlatform { Android, IPhonePlayer, WP8Player }

    /// <summary>
    /// One finger on the screen; position in pixels from the bottom left.
    /// </summary>
    public struct Touch
    {
        public Touch(int fingerId, Vector2 position, Vector2 deltaPosition, TouchPhase phase, int tapCount)
        {
            this.fingerId = fingerId;
            this.position = position;
            this.deltaPosition = deltaPosition;
            this.phase = phase;
            this.tapCount = tapCount;
        }

        public int fingerId { get; }
        public Vector2 position { get; }
        public Vector2 deltaPosition { get; }
        public TouchPhase phase { get; }
        public int tapCount { get; }
    }

    public static class Input
    {
        static Touch[] current = new Touch[0];
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();

        public static int touchCount { get { return current.Length; } }

        public static Touch[] touches { get { return (Touch[])current.Clone(); } }

        public static Touch GetTouch(int index) { return current[index]; }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }

        public static bool GetKeyDown(KeyCode key) { return pressed.Contains(key); }

        /// <summary>
        /// What the fingers and keys do in the coming frame.
        /// </summary>
        public static void Feed(Touch[] touchesThisFrame, params KeyCode[] keysHeld)
        {
            current = touchesThisFrame ?? new Touch[0];
            pressed.Clear();
            foreach (KeyCode k in keysHeld)
                if (!held.Contains(k)) pressed.Add(k);
            held.Clear();
            held.UnionWith(keysHeld);
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 800;
        public static int height { get; private set; } = 1280;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;

        /// <summary>
        /// Where the preferences and screenshots are kept: a setting of the host.
        /// </summary>
        public static string persistentDataPath = "data";

        /// <summary>
        /// Set by Quit; the host ends when it sees it.
        /// </summary>
        public static bool quitRequested { get; internal set; }

        public static void Quit() { quitRequested = true; }
    }

    /// <summary>
    /// Key and value strings kept in PlayerPrefs.txt under persistentDataPath, one "key=value" a
    /// line, so what one run stores the next run reads.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;
        static bool dirty;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    values = new Dictionary<string, string>();
                    loadedFrom = FilePath;
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            int eq = line.IndexOf('=');
                            if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
                        }
                }
                return values;
            }
        }

        public static string GetString(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            dirty = true;
        }

        public static void Save()
        {
            if (!dirty) return;
            Directory.CreateDirectory(Application.persistentDataPath);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Values) lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(FilePath, lines);
            dirty = false;
        }

        internal static void Forget()
        {
            values = null;
            dirty = false;
        }
    }
}
