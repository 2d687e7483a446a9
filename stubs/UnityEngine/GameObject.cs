// Stand-in for the Unity engine: GameObject with its components and active state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAsset;
        internal bool persistent;
        bool m_Active = true;

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            Attach(new Transform());
            if (!asset)
            {
                Engine.SceneRoots.Add(this);
            }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_Active; }
        }

        public bool activeInHierarchy
        {
            get { return m_Active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (m_Active != value)
            {
                m_Active = value;
                RefreshTree();
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            // Any Component type is created and attached here, even a second Transform, which
            // Unity refuses with an error and a null result.
            var component = (Component)Activator.CreateInstance(componentType, true);
            Attach(component);
            component.Refresh();
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (!isAsset && component is MonoBehaviour b)
            {
                Engine.Behaviours.Add(b);
            }
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in components)
            {
                if (type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            var result = new List<Component>();
            Collect(type, false, false, result);
            return result.ToArray();
        }

        public Component GetComponentInChildren(Type type)
        {
            var all = GetComponentsInChildren(type, false);
            return all.Length > 0 ? all[0] : null;
        }

        /// <summary>Depth first, this object first; inactive objects only when includeInactive.</summary>
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var result = new List<Component>();
            Collect(type, includeInactive, true, result);
            return result.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return Cast<T>(GetComponentsInChildren(typeof(T), includeInactive));
        }

        public Component GetComponentInParent(Type type)
        {
            var all = GetComponentsInParent(type, false);
            return all.Length > 0 ? all[0] : null;
        }

        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            var result = new List<Component>();
            for (var t = transform; t != null; t = t.parent)
            {
                if (includeInactive || t.gameObject.activeInHierarchy)
                {
                    t.gameObject.Collect(type, true, false, result);
                }
            }
            return result.ToArray();
        }

        void Collect(Type type, bool includeInactive, bool children, List<Component> result)
        {
            if (children && !includeInactive && !activeInHierarchy)
            {
                return;
            }
            foreach (var c in components)
            {
                if (type.IsInstanceOfType(c))
                {
                    result.Add(c);
                }
            }
            if (children)
            {
                foreach (var child in transform.children)
                {
                    child.gameObject.Collect(type, includeInactive, true, result);
                }
            }
        }

        static T[] Cast<T>(Component[] components)
        {
            var result = new T[components.Length];
            for (int i = 0; i < components.Length; i++)
            {
                result[i] = (T)(object)components[i];
            }
            return result;
        }

        internal void RemoveComponent(Component c)
        {
            c.destroyed = true;
            c.Refresh();
            components.Remove(c);
            Engine.AllObjects.Remove(c);
        }

        /// <summary>Sends Awake, OnEnable and OnDisable to every component whose state changed.</summary>
        internal void RefreshTree()
        {
            foreach (var c in components.ToArray())
            {
                c.Refresh();
            }
            foreach (var child in transform.children.ToArray())
            {
                child.gameObject.RefreshTree();
            }
        }

        internal void DestroyTree()
        {
            foreach (var child in transform.children.ToArray())
            {
                child.gameObject.DestroyTree();
            }
            destroyed = true;
            foreach (var c in components.ToArray())
            {
                if (c != transform)
                {
                    RemoveComponent(c);
                }
            }
            transform.destroyed = true;
            Engine.AllObjects.Remove(transform);
            if (transform.parent != null)
            {
                transform.parent.children.Remove(transform);
            }
            Engine.SceneRoots.Remove(this);
            Engine.AllObjects.Remove(this);
        }

        /// <summary>Copies this hierarchy's objects, without fields or messages, into map.</summary>
        internal GameObject CloneShell(Transform parent, Dictionary<Object, Object> map)
        {
            var clone = new GameObject(name, isAsset && parent != null && parent.gameObject.isAsset);
            clone.m_Active = m_Active;
            map[this] = clone;
            map[transform] = clone.transform;
            clone.transform.localPosition = transform.localPosition;
            if (parent != null)
            {
                clone.transform.SetParent(parent, false);
            }
            for (int i = 1; i < components.Count; i++)
            {
                var copy = (Component)Activator.CreateInstance(components[i].GetType(), true);
                clone.Attach(copy);
                map[components[i]] = copy;
            }
            foreach (var child in transform.children)
            {
                child.gameObject.CloneShell(clone.transform, map);
            }
            return clone;
        }
    }
}
