// Stand-in for the Unity engine's Transform: parent, ordered children and stored position/scale values.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, where position is derived from localPosition and the parent chain, here
    /// position and localPosition are independent stored values, so setting one never changes the
    /// other.
    /// </summary>
    public sealed class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform() { }

        public Vector3 localPosition { get; set; }
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        private Transform parentTransform;

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform parent) => SetParent(parent, true);

        /// <summary>
        /// The worldPositionStays argument is ignored in this stub. In Unity, true adjusts the
        /// local values so that the world position stays the same.
        /// </summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (ReferenceEquals(parent, parentTransform)) return;
            for (var t = parent; t is not null; t = t.parentTransform)
                if (ReferenceEquals(t, this))
                {
                    Debug.LogError("Cannot make '" + name + "' a child of itself or of its own child.");
                    return;
                }
            var go = gameObject;
            bool was = go.activeInHierarchy;
            if (parentTransform is null) Engine.roots.Remove(go); else parentTransform.children.Remove(this);
            parentTransform = parent;
            if (parent is not null)
            {
                parent.children.Add(this);
                go.asset = false;
            }
            else if (!go.asset) Engine.roots.Add(go);
            Engine.ActivationChanged(go, was);
        }

        public Transform Find(string n)
        {
            Transform current = this;
            foreach (var part in n.Split('/'))
            {
                Transform next = null;
                foreach (var child in current.children)
                    if (child.name == part) { next = child; break; }
                if (next is null) return null;
                current = next;
            }
            return current;
        }

        public int GetSiblingIndex() => parentTransform is not null ? parentTransform.children.IndexOf(this) : Engine.roots.IndexOf(gameObject);

        public void SetSiblingIndex(int index)
        {
            if (parentTransform is not null) Move(parentTransform.children, this, index);
            else if (Engine.roots.Contains(gameObject)) Move(Engine.roots, gameObject, index);
        }

        private static void Move<T>(List<T> list, T item, int index)
        {
            list.Remove(item);
            list.Insert(System.Math.Max(0, System.Math.Min(index, list.Count)), item);
        }

        public void SetAsFirstSibling() => SetSiblingIndex(0);

        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }
}
