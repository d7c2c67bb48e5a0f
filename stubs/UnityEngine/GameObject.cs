// Stand-in for the Unity engine's GameObject: components, activation, hierarchy search and SendMessage.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.roots.Add(this);
        }

        public Transform transform { get; }
        /// <summary>
        /// Any int is kept here, whereas Unity accepts only layers 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public bool activeSelf { get; internal set; } = true;

        public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent is null ? !asset : transform.parent.gameObject.activeInHierarchy);

        internal bool ActiveInTree => activeSelf && (transform.parent is null || transform.parent.gameObject.ActiveInTree);

        internal void MakeAsset()
        {
            asset = true;
            if (transform.parent is null) Engine.roots.Remove(this);
        }

        internal void Place(Transform parent)
        {
            if (parent is null)
            {
                asset = false;
                Engine.roots.Add(this);
                if (activeInHierarchy) Engine.ActivateTree(this);
            }
            else transform.SetParent(parent);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            Engine.ActivationChanged(this, was);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform))
            {
                Debug.LogError("AddComponent: cannot add component of type " + type + " to '" + name + "'");
                return null;
            }
            var c = (Component)CreateComponent(type);
            c.gameObject = this;
            foreach (var f in Object.SerializedFields(type))
                if (f.GetValue(c) == null && f.FieldType.IsClass && f.FieldType.IsDefined(typeof(SerializableAttribute), false) && !f.FieldType.IsAbstract && f.FieldType != typeof(string)
                    && !typeof(Object).IsAssignableFrom(f.FieldType) && f.FieldType.GetConstructor(Type.EmptyTypes) != null)
                    f.SetValue(c, Activator.CreateInstance(f.FieldType));
            components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy) Engine.Activate(mb);
            return c;
        }

        /// <summary>A new component: through its parameterless constructor, else uninitialized with the constructor of its nearest base type that has one run on it.</summary>
        private static object CreateComponent(Type type)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            if (type.GetConstructor(flags, null, Type.EmptyTypes, null) != null)
                return Activator.CreateInstance(type, true);
            var c = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            for (var t = type.BaseType; t != null; t = t.BaseType)
            {
                var ctor = t.GetConstructor(flags, null, Type.EmptyTypes, null);
                if (ctor == null) continue;
                ctor.Invoke(c, null);
                break;
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t) return t;
            return default;
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            var result = new List<T>();
            foreach (var c in components) if (c is T t) result.Add(t);
            return result.ToArray();
        }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            var all = new List<T>();
            Collect(this, all, includeInactive, true);
            return all.Count > 0 ? all[0] : default;
        }

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var all = new List<T>();
            Collect(this, all, includeInactive, false);
            return all.ToArray();
        }

        private static bool Collect<T>(GameObject go, List<T> into, bool includeInactive, bool first)
        {
            if (!includeInactive && !go.ActiveInTree) return false;
            foreach (var c in go.components)
                if (c is T t) { into.Add(t); if (first) return true; }
            foreach (Transform child in go.transform)
                if (Collect(child.gameObject, into, includeInactive, first) && first) return true;
            return false;
        }

        /// <summary>
        /// Components on inactive objects are returned too. Unity's GetComponentInParent without
        /// includeInactive skips inactive objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (var t = transform; t is not null; t = t.parent)
            {
                var c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default;
        }

        public static GameObject Find(string name)
        {
            bool fromRoot = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            string rest = string.Join("/", parts, 1, parts.Length - 1);
            foreach (var root in Engine.roots.ToArray())
            {
                var found = Search(root, parts[0], rest, fromRoot);
                if (found is not null) return found;
            }
            return null;
        }

        private static GameObject Search(GameObject go, string first, string rest, bool rootOnly)
        {
            if (!go.activeInHierarchy) return null;
            if (go.name == first)
            {
                var target = rest.Length == 0 ? go.transform : go.transform.Find(rest);
                if (target is not null && target.gameObject.activeInHierarchy) return target.gameObject;
            }
            if (rootOnly) return null;
            foreach (Transform child in go.transform)
            {
                var found = Search(child.gameObject, first, rest, false);
                if (found is not null) return found;
            }
            return null;
        }

        public void SendMessage(string methodName) => Send(methodName, null, false);

        public void SendMessage(string methodName, object value) => Send(methodName, value, true);

        /// <summary>Calls the method on this object's behaviours and on those of every object above it.</summary>
        public void SendMessageUpwards(string methodName)
        {
            bool received = false;
            for (var t = transform; t != null; t = t.parent) received |= t.gameObject.TrySend(methodName, null, false);
            if (!received) Debug.LogError("SendMessageUpwards " + methodName + " has no receiver on '" + name + "'");
        }

        private void Send(string methodName, object value, bool hasValue)
        {
            if (!TrySend(methodName, value, hasValue)) Debug.LogError("SendMessage " + methodName + " has no receiver on '" + name + "'");
        }

        /// <summary>
        /// Every MonoBehaviour receives the message whether or not this object is active. Unity
        /// sends no messages to inactive objects.
        /// </summary>
        private bool TrySend(string methodName, object value, bool hasValue)
        {
            bool received = false;
            foreach (var c in components.ToArray())
            {
                if (!(c is MonoBehaviour)) continue;
                for (var t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    MethodInfo m = null;
                    foreach (var candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (candidate.Name == methodName && candidate.GetParameters().Length <= (hasValue ? 1 : 0)) { m = candidate; break; }
                    if (m == null) continue;
                    received = true;
                    Engine.Call(c, m, m.GetParameters().Length == 1 ? new[] { value } : null);
                    break;
                }
            }
            return received;
        }
    }
}
