// Stand-in for the Unity engine's Object: names, destroyed-means-null semantics, Destroy and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;
        internal bool destroyPending;

        public virtual string name { get => objectName; set => objectName = value; }

        internal static bool IsNull(Object o) => o is null || o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !IsNull(o);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);

        public override string ToString() => destroyed ? "null" : name + " (" + GetType().FullName + ")";

        public static void Destroy(Object obj)
        {
            if (IsNull(obj) || obj.destroyPending) return;
            if (obj is Transform)
            {
                Debug.LogError("Destroying the Transform of '" + obj.name + "' is not permitted; destroy the GameObject instead.");
                return;
            }
            obj.destroyPending = true;
            Engine.destroyQueue.Add(obj);
        }

        /// <summary>
        /// This does nothing here. Unity moves the object into a scene that survives scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);

        public static Object Instantiate(Object original) => Clone(original, null);

        private static Object Clone(Object original, Transform parent)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source is null)
            {
                // This makes a plain copy, so fields holding lists, arrays or other class
                // instances are shared with the original. Unity clones such an object through its
                // serializer.
                var copy = (Object)original.MemberwiseClone();
                copy.destroyPending = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component from, Component to)>();
            GameObject root = CopyTree(source, null, map, pairs);
            root.name = source.name + "(Clone)";
            foreach (var (from, to) in pairs) CopySerializedFields(from, to, map);
            root.Place(parent);
            return (Object)map[original];
        }

        private static GameObject CopyTree(GameObject source, GameObject parent, Dictionary<object, object> map, List<(Component, Component)> pairs)
        {
            var go = new GameObject(source.name);
            if (parent is null) go.MakeAsset(); else go.transform.SetParent(parent.transform);
            go.activeSelf = source.activeSelf;
            go.layer = source.layer;
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localScale = source.transform.localScale;
            go.transform.position = source.transform.position;
            foreach (var c in source.components)
            {
                if (c is Transform) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                if (c is Behaviour b) ((Behaviour)copy).enabledSelf = b.enabledSelf;
                if (c is BoxCollider bc) ((BoxCollider)copy).enabled = bc.enabled;
                go.components.Add(copy);
                map[c] = copy;
                pairs.Add((c, copy));
            }
            foreach (Transform child in source.transform) CopyTree(child.gameObject, go, map, pairs);
            return go;
        }

        internal static bool IsSerialized(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsDefined(typeof(NonSerializedAttribute), false) &&
            (f.IsPublic || f.IsDefined(typeof(SerializeField), false));

        internal static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (IsSerialized(f) && (t.Assembly != typeof(Object).Assembly || f.IsDefined(typeof(SerializeField), false))) yield return f;
        }

        private static void CopySerializedFields(object from, object to, Dictionary<object, object> map, int depth = 0)
        {
            foreach (var f in SerializedFields(from.GetType()))
                if (TryCopy(f.GetValue(from), map, depth, out object value)) f.SetValue(to, value);
        }

        // Copies a value the way the engine's serializer would; false for values it does not serialize (the copy keeps its own).
        private static bool TryCopy(object v, Dictionary<object, object> map, int depth, out object result)
        {
            result = v;
            // Any struct is copied as it is. Unity copies a custom struct only if it is marked
            // [Serializable]; otherwise the clone keeps its own value.
            if (v is null || v is string || v is ValueType) return true;
            if (v is Object o)
            {
                if (map.TryGetValue(o, out object mapped)) result = mapped;
                return true;
            }
            Type t = v.GetType();
            if (t.IsArray && t.GetArrayRank() == 1)
            {
                var src = (Array)v;
                var arr = Array.CreateInstance(t.GetElementType(), src.Length);
                for (int i = 0; i < src.Length; i++)
                {
                    // Arrays and lists nested inside arrays or lists are copied as well, though
                    // Unity's serializer does not serialize such nested collections.
                    if (!TryCopy(src.GetValue(i), map, depth + 1, out object e)) return false;
                    arr.SetValue(e, i);
                }
                result = arr;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (var item in (IList)v)
                {
                    if (!TryCopy(item, map, depth + 1, out object e)) return false;
                    list.Add(e);
                }
                result = list;
                return true;
            }
            if (!t.IsDefined(typeof(SerializableAttribute), false) || typeof(Delegate).IsAssignableFrom(t) || depth > 7 || (t.Namespace ?? "").StartsWith("System")) return false;
            object copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            CopySerializedFields(v, copy, map, depth + 1);
            result = copy;
            return true;
        }
    }
}
