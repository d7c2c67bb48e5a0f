// Stand-in only (no such class in the Unity engine): runs the frames of the engine stand-in — time, Start/Update/LateUpdate, coroutines, end of frame, destruction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        private const float DefaultFrameStep = 1f / 30f;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<MonoBehaviour> starts = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        private static readonly List<Action> posted = new List<Action>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static bool inFrame, inEndOfFrame;

        /// <summary>Seconds of engine time per frame.</summary>
        public static float FrameStep { get; set; } = DefaultFrameStep;

        /// <summary>Raised by Run before each frame (the place to pump the network); when nobody listens, Run sleeps 1 ms instead.</summary>
        public static event Action BetweenFrames;

        /// <summary>The scene's root objects, in creation order.</summary>
        public static IReadOnlyList<GameObject> Roots => roots.ToArray();

        /// <summary>Makes Input.GetKeyDown(key) true during the next frame only.</summary>
        public static void PressKey(KeyCode key) => Input.pending.Add(key);

        public static void Run(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / FrameStep - 1e-4);
            for (int i = 0; i < frames; i++)
            {
                var handler = BetweenFrames;
                if (handler != null) handler(); else Thread.Sleep(1);
                Step();
            }
        }

        public static void Step()
        {
            if (inFrame) throw new InvalidOperationException("Engine.Step called from inside a frame");
            inFrame = true;
            try
            {
                Time.Advance(FrameStep);
                Input.BeginFrame();
                var actions = posted.ToArray();
                posted.Clear();
                foreach (var a in actions) Guard(a);
                for (int i = 0; i < starts.Count; i++)
                {
                    var mb = starts[i];
                    mb.startQueued = false;
                    if (!mb.live || mb.started || mb.destroyed) continue;
                    mb.started = true;
                    if (Call(mb, Method(mb, "Start")) is IEnumerator routine) StartCoroutine(mb, routine);
                }
                starts.Clear();
                // Only Update and LateUpdate run each frame. There is no FixedUpdate or physics
                // step, which Unity runs zero or more times per frame before Update.
                Tick("Update");
                foreach (var co in coroutines.ToArray())
                    if (!co.done && (co.wait == Coroutine.Wait.Frame && Time.frameCount >= co.frame ||
                                     co.wait == Coroutine.Wait.Seconds && Time.frameCount >= co.frame && Time.timeD >= co.until - 1e-6))
                        Advance(co);
                Tick("LateUpdate");
                // There is no rendering here, so coroutines waiting on WaitForEndOfFrame resume
                // right after LateUpdate. Unity resumes them only after the frame's cameras and
                // GUI have rendered.
                inEndOfFrame = true;
                foreach (var co in coroutines.ToArray())
                    if (!co.done && co.wait == Coroutine.Wait.EndOfFrame && co.frame <= Time.frameCount) Advance(co);
                inEndOfFrame = false;
                coroutines.RemoveAll(c => c.done);
                while (destroyQueue.Count > 0)
                {
                    var batch = destroyQueue.ToArray();
                    destroyQueue.Clear();
                    foreach (var o in batch) DestroyNow(o);
                }
                Input.EndFrame();
            }
            finally { inFrame = inEndOfFrame = false; }
        }

        /// <summary>Calls OnApplicationPause(paused) on every enabled component of an active object.</summary>
        public static void Pause(bool paused)
        {
            foreach (var mb in behaviours.ToArray())
                if (mb.live && !mb.destroyed) Call(mb, Method(mb, "OnApplicationPause", typeof(bool)), new object[] { paused });
        }

        /// <summary>Destroys every scene object at once and resets time, input and the Resources cache.</summary>
        public static void Reset()
        {
            foreach (var go in roots.ToArray()) DestroyNow(go);
            roots.Clear();
            behaviours.Clear();
            starts.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            posted.Clear();
            inFrame = inEndOfFrame = false;
            FrameStep = DefaultFrameStep;
            Time.Reset();
            Input.Reset();
            Resources.ClearCache();
        }

        /// <summary>Runs the action at the start of the next frame; what it throws is logged.</summary>
        public static void Post(Action action) => posted.Add(action);

        private static void Guard(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        private static void Tick(string message)
        {
            foreach (var mb in behaviours.ToArray())
                if (mb.live && mb.started && !mb.destroyed) Call(mb, Method(mb, message));
        }

        internal static MethodInfo Method(MonoBehaviour mb, string name, Type arg = null)
        {
            var key = (mb.GetType(), name);
            if (methods.TryGetValue(key, out var found)) return found;
            for (var t = mb.GetType(); found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var ps = m.GetParameters();
                    if (m.Name == name && ps.Length == (arg == null ? 0 : 1) && (arg == null || ps[0].ParameterType == arg)) { found = m; break; }
                }
            return methods[key] = found;
        }

        internal static object Call(object target, MethodInfo m, object[] args = null)
        {
            if (m == null) return null;
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        internal static void Activate(MonoBehaviour mb)
        {
            var go = mb.gameObject;
            if (!mb.awoken)
            {
                mb.awoken = true;
                behaviours.Add(mb);
                Call(mb, Method(mb, "Awake"));
                if (mb.destroyed || !go.activeInHierarchy) return;
            }
            if (mb.enabledSelf && !mb.live)
            {
                mb.live = true;
                Call(mb, Method(mb, "OnEnable"));
                if (!mb.started && !mb.startQueued)
                {
                    mb.startQueued = true;
                    starts.Add(mb);
                }
            }
        }

        private static void Disable(MonoBehaviour mb)
        {
            if (!mb.live) return;
            mb.live = false;
            Call(mb, Method(mb, "OnDisable"));
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (!mb.enabledSelf) Disable(mb);
            else if (mb.gameObject.activeInHierarchy) Activate(mb);
        }

        internal static void ActivationChanged(GameObject go, bool wasActive)
        {
            bool now = go.activeInHierarchy;
            if (wasActive && !now) DeactivateTree(go);
            else if (!wasActive && now) ActivateTree(go);
        }

        internal static void ActivateTree(GameObject go)
        {
            foreach (var c in go.components.ToArray())
            {
                if (!go.activeInHierarchy) return;
                if (c is MonoBehaviour mb && !mb.destroyed && ReferenceEquals(mb.gameObject, go)) Activate(mb);
            }
            foreach (Transform child in go.transform)
                if (child.gameObject.activeInHierarchy) ActivateTree(child.gameObject);
        }

        private static void DeactivateTree(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour mb)
                {
                    StopAll(mb);
                    Disable(mb);
                }
            foreach (Transform child in go.transform)
                if (child.gameObject.activeSelf) DeactivateTree(child.gameObject);
        }

        private static void StopAll(MonoBehaviour mb)
        {
            foreach (var co in coroutines) if (ReferenceEquals(co.owner, mb)) co.done = true;
        }

        private static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                if (go.activeInHierarchy) DeactivateTree(go);
                Teardown(go);
                var parent = go.transform.parent;
                if (parent is null) roots.Remove(go); else parent.children.Remove(go.transform);
            }
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb) Teardown(mb, true);
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }

        private static void Teardown(GameObject go)
        {
            foreach (var c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb) Teardown(mb, false);
                c.destroyed = true;
            }
            foreach (Transform child in go.transform) Teardown(child.gameObject);
            go.destroyed = true;
        }

        private static void Teardown(MonoBehaviour mb, bool disable)
        {
            if (mb.destroyed) return;
            if (disable) Disable(mb);
            StopAll(mb);
            if (mb.awoken) Call(mb, Method(mb, "OnDestroy"));
            mb.live = false;
            behaviours.Remove(mb);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("StartCoroutine: routine is null");
            if (!owner.gameObject.activeInHierarchy || owner.destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        private static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                if (co.owner.destroyed) { co.done = true; return; }
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.done = true;
                    return;
                }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count > 0) continue;
                    co.done = true;
                    if (co.waiters != null)
                        foreach (var w in co.waiters.ToArray())
                            if (!w.done) Advance(w);
                    return;
                }
                switch (top.Current)
                {
                    case IEnumerator inner:
                        co.stack.Push(inner);
                        continue;
                    case Coroutine other when !other.done:
                        co.wait = Coroutine.Wait.Other;
                        (other.waiters ??= new List<Coroutine>()).Add(co);
                        return;
                    case Coroutine _:
                        continue;
                    case WaitForSeconds w:
                        co.wait = Coroutine.Wait.Seconds;
                        co.frame = Time.frameCount + 1;
                        co.until = Time.timeD + w.seconds;
                        return;
                    case WaitForEndOfFrame _:
                        co.wait = Coroutine.Wait.EndOfFrame;
                        co.frame = inEndOfFrame ? Time.frameCount + 1 : Time.frameCount;
                        return;
                    // Every other yielded value resumes on the next frame's coroutine pass. This
                    // covers null, a number and any yield instruction not handled above. Unity
                    // gives some instructions, such as WaitForFixedUpdate or an AsyncOperation,
                    // their own waits.
                    default:
                        co.wait = Coroutine.Wait.Frame;
                        co.frame = Time.frameCount + 1;
                        return;
                }
            }
        }
    }
}
