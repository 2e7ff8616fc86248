// Stand-in for UnityEngine (the engine): GameObject, written for this project.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        private bool m_activeSelf = true;
        internal bool m_keepOnLoad;

        public string tag { get; set; }
        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            tag = "Untagged";
            transform = new Transform();
            transform.Attach(this);
            m_components.Add(transform);
            Engine.AddObject(this);
        }

        public bool activeSelf { get { return m_activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_destroyed || !m_activeSelf) { return false; }
                Transform p = transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) { return; }
            bool was = activeInHierarchy;
            m_activeSelf = value;
            Engine.ActiveChanged(this, was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (object attr in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                RequireComponent req = (RequireComponent)attr;
                if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) { AddComponent(req.m_Type0); }
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            m_components.Add(c);
            Engine.ComponentAdded(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
            {
                if (!c.m_destroyed && type.IsInstanceOfType(c)) { return c; }
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            Collect(this, found, includeInactive);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject go, List<T> found, bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy) { return; }
            foreach (Component c in go.m_components)
            {
                if (!c.m_destroyed && c is T) { found.Add((T)(object)c); }
            }
            foreach (Transform child in go.transform.m_children) { Collect(child.gameObject, found, includeInactive); }
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_components.ToArray()) { Engine.Invoke(c, methodName, value); }
        }

        /// <summary>Finds an active object by name, or by a path of names from a root ("UIRoot/Panel").</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject go in Engine.Objects)
            {
                if (go.transform.parent == null && go.name == parts[0] && go.activeInHierarchy)
                {
                    if (parts.Length == 1) { return go; }
                    Transform t = go.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (t != null && t.gameObject.activeInHierarchy) { return t.gameObject; }
                }
            }
            if (parts.Length == 1)
            {
                foreach (GameObject go in Engine.Objects)
                {
                    if (go.name == name && go.activeInHierarchy) { return go; }
                }
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Engine.Objects)
            {
                if (go.tag == tag && go.activeInHierarchy) { return go; }
            }
            return null;
        }

        [Obsolete("use Object.Destroy")]
        public static void DestroyObject(Object obj) { Destroy(obj); }
    }
}
