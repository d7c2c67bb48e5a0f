// Stand-in for the Unity engine's Animator, StateMachineBehaviour and BoxCollider. There is no animation: an animator's
// controller is an optional data file Animators/<controller>.json saying which state each parameter leads to
// ({"bools": {"param": ["stateWhenFalse", "stateWhenTrue"]}, "triggers": {"param": ["state", "next state", ...]},
// "tags": {"state": "tag"}, "events": {"state": "Method"}}); a change of state happens at the animator's next frame, one state a frame, and tells the
// behaviours the state left (OnStateExit, with its tag's hash) and the state entered (OnStateEnter, with its name's hash);
// a state's animation event calls its method on the animator's object and those above it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public class Animator : MonoBehaviour
    {
        private class Controller
        {
            public Dictionary<string, string[]> bools = new Dictionary<string, string[]>();
            public Dictionary<string, string[]> triggers = new Dictionary<string, string[]>();
            public Dictionary<string, string> tags = new Dictionary<string, string>();
            public Dictionary<string, string> events = new Dictionary<string, string>();
        }

        [SerializeField] private string controller = null;
        private Controller data;
        private string state;
        private readonly Queue<string> pendingStates = new Queue<string>();
        private readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();

        /// <summary>Bool parameters by hash, as last set.</summary>
        public readonly Dictionary<int, bool> Parameters = new Dictionary<int, bool>();

        /// <summary>Triggers set, by hash, in order.</summary>
        public readonly List<int> Triggers = new List<int>();

        public static int StringToHash(string name)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h;
            }
        }

        public void SetBool(int id, bool value)
        {
            bool old;
            if (Parameters.TryGetValue(id, out old) && old == value) return;
            Parameters[id] = value;
            var states = Find(Data.bools, id);
            if (states != null) pendingStates.Enqueue(states[value ? 1 : 0]);
        }

        public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);

        public void SetTrigger(int id)
        {
            Triggers.Add(id);
            foreach (var next in Find(Data.triggers, id) ?? new string[0]) pendingStates.Enqueue(next);
        }

        public void SetTrigger(string name) => SetTrigger(StringToHash(name));

        /// <summary>The controller's behaviour of that type, made when first asked for.</summary>
        public T GetBehaviour<T>() where T : StateMachineBehaviour, new()
        {
            var found = behaviours.OfType<T>().FirstOrDefault();
            if (found == null) behaviours.Add(found = new T());
            return found;
        }

        private Controller Data => data ?? (data = controller == null ? new Controller()
            : JsonSerializer.Deserialize<Controller>(Resources.Load<TextAsset>("Animators/" + controller)?.text ?? "{}", new JsonSerializerOptions { IncludeFields = true }));

        private static string[] Find(Dictionary<string, string[]> map, int hash) => map.FirstOrDefault(e => StringToHash(e.Key) == hash).Value;

        private void Update()
        {
            if (pendingStates.Count == 0) return;
            var next = pendingStates.Dequeue();
            if (state != null)
            {
                string tag;
                Data.tags.TryGetValue(state, out tag);
                foreach (var b in behaviours.ToList()) b.OnStateExit(this, StringToHash(tag ?? ""));
            }
            state = next;
            string method;
            if (Data.events.TryGetValue(next, out method)) gameObject.SendMessageUpwards(method);
            foreach (var b in behaviours.ToList()) b.OnStateEnter(this, StringToHash(next));
        }
    }

    public abstract class StateMachineBehaviour : Object
    {
        public virtual void OnStateEnter(Animator animator, int stateNameHash) { }

        public virtual void OnStateExit(Animator animator, int stateTagHash) { }
    }

    public class BoxCollider : Component
    {
        public bool enabled { get; set; } = true;
    }
}
