// Stand-in for the Unity engine, written from the calls the scripts in src/ make: the frame runner
// the host drives in place of the player. Load wakes the scene (Awake and UnityScript's Main, then
// OnEnable); each Step runs Start once, Update, the coroutines and OnGUI on the active, enabled
// scripts, in the order their objects were made. An exception in a script is logged and the frame
// goes on, as in the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        static readonly List<GameObject> all = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static bool loaded;

        public static IReadOnlyList<GameObject> objects { get { return all; } }

        /// <summary>
        /// Every exception a script threw, as "Type.Method: message".
        /// </summary>
        public static List<string> errors { get; } = new List<string>();

        /// <summary>
        /// Forgets the scene, the clock, the input and the stored preferences read so far.
        /// </summary>
        public static void Reset()
        {
            all.Clear();
            coroutines.Clear();
            errors.Clear();
            loaded = false;
            Time.time = 0;
            Time.deltaTime = 0;
            Input.Feed(null);
            GUI.BeginPass();
            PlayerPrefs.Forget();
            Application.quitRequested = false;
        }

        internal static void Register(GameObject o) { all.Add(o); }

        public static void Load()
        {
            loaded = true;
            foreach (GameObject o in all.ToArray())
                if (o.activeInHierarchy) Wake(o);
        }

        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            List<MonoBehaviour> scripts = Scripts();
            foreach (MonoBehaviour s in scripts)
                if (s.isActiveAndEnabled && !s.started)
                {
                    s.started = true;
                    Invoke(s, "Start");
                }
            foreach (MonoBehaviour s in scripts)
                if (s.isActiveAndEnabled) Invoke(s, "Update");
            foreach (Coroutine c in coroutines.ToArray())
                if (c.owner.gameObject.activeInHierarchy && Time.time >= c.resumeAt) Run(c);
            GUI.BeginPass();
            foreach (MonoBehaviour s in scripts)
                if (s.isActiveAndEnabled) Invoke(s, "OnGUI");
            PlayerPrefs.Save();
        }

        static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject o in all.ToArray())
                foreach (Component c in o.Components)
                    if (c is MonoBehaviour m) scripts.Add(m);
            return scripts;
        }

        static void Wake(GameObject o)
        {
            foreach (Component c in o.Components)
            {
                MonoBehaviour m = c as MonoBehaviour;
                if (m == null) continue;
                if (!m.awoken)
                {
                    m.awoken = true;
                    Invoke(m, "Awake");
                    Invoke(m, "Main");
                }
                if (m.enabled) Invoke(m, "OnEnable");
            }
        }

        internal static void Activated(GameObject o)
        {
            if (!loaded) return;
            Wake(o);
            foreach (GameObject child in all.ToArray())
                if (child.transform.parent == o.transform && child.activeSelf) Activated(child);
        }

        internal static void Enabled(Behaviour b)
        {
            if (loaded && b is MonoBehaviour m && m.awoken) Invoke(m, "OnEnable");
        }

        /// <summary>
        /// Runs a coroutine to its next yield and sets when it goes on: after a WaitForSeconds, or
        /// the next frame.
        /// </summary>
        internal static void Run(Coroutine c)
        {
            bool more;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                errors.Add(c.owner.GetType().Name + " coroutine: " + e.Message);
                Console.Error.WriteLine("Exception in " + errors[errors.Count - 1]);
                more = false;
            }
            coroutines.Remove(c);
            if (!more) return;
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.resumeAt = wait == null ? Time.time + 1e-6f : Time.time + wait.seconds - 1e-4f;
            coroutines.Add(c);
        }

        static void Invoke(MonoBehaviour script, string methodName)
        {
            MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null) Call(script, method, null);
        }

        internal static void Call(object target, MethodInfo method, object[] arguments)
        {
            try
            {
                method.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                errors.Add(target.GetType().Name + "." + method.Name + ": " + e.InnerException);
                Console.Error.WriteLine("Exception in " + errors[errors.Count - 1]);
            }
        }
    }
}
