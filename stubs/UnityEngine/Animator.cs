// Stand-in for the Unity engine's Animator (records the parameters set; no animation), StateMachineBehaviour and BoxCollider.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        /// <summary>Bool parameters by hash, as last set.</summary>
        public readonly Dictionary<int, bool> Parameters = new Dictionary<int, bool>();

        /// <summary>Triggers set, by hash, in order.</summary>
        public readonly List<int> Triggers = new List<int>();

        /// <summary>The state machine behaviours GetBehaviour finds; none unless added here.</summary>
        public readonly List<StateMachineBehaviour> Behaviours = new List<StateMachineBehaviour>();

        public static int StringToHash(string name)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h;
            }
        }

        public void SetBool(int id, bool value) => Parameters[id] = value;
        public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);
        public void SetTrigger(int id) => Triggers.Add(id);
        public void SetTrigger(string name) => SetTrigger(StringToHash(name));

        public T GetBehaviour<T>() where T : StateMachineBehaviour
        {
            foreach (var b in Behaviours) if (b is T t) return t;
            return null;
        }
    }

    public abstract class StateMachineBehaviour : Object { }

    public class BoxCollider : Component
    {
        public bool enabled { get; set; } = true;
    }
}
