// Stand-in for the Unity engine, written from the calls the scripts in src/ make: objects,
// components, behaviours and game objects with the engine's lifecycle, driven by PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// This stub returns the bare name, unlike Unity, which appends the type in brackets after
        /// the name.
        /// </summary>
        public override string ToString() { return name; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                // Only enabling calls back. Setting false here calls no OnDisable, unlike Unity,
                // and GameObject.SetActive(false) calls none either.
                if (value && gameObject != null && gameObject.activeInHierarchy) PlayerLoop.Enabled(this);
            }
        }

        public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            PlayerLoop.Run(coroutine);
            return coroutine;
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool isActive = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = Attach(new Transform());
            PlayerLoop.Register(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get { return isActive; } }

        public bool activeInHierarchy
        {
            get { return isActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (isActive == value) return;
            bool was = activeInHierarchy;
            isActive = value;
            if (!was && activeInHierarchy) PlayerLoop.Activated(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            // No Awake or OnEnable runs here, unlike Unity, which wakes a MonoBehaviour as soon as
            // it is added to an active object. In this stub, scripts added after PlayerLoop.Load
            // wake only when their object is activated again.
            return Attach((Component)Activator.CreateInstance(componentType));
        }

        T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        internal IEnumerable<Component> Components { get { return components.ToArray(); } }

        /// <summary>
        /// Calls the named method on every script of this object that has one.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in Components)
            {
                MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null) PlayerLoop.Call(c, method, method.GetParameters().Length == 1 ? new[] { value } : null);
            }
        }
    }
}
