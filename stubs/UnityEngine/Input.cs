// Stand-in for the Unity engine's keyboard Input and KeyCode (keys are pressed through Engine.PressKey).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only four of Unity's many key codes are defined here.
    /// </summary>
    public enum KeyCode
    {
        Escape = 27,
        Space = 32,
        RightArrow = 275,
        LeftArrow = 276,
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> pending = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        internal static void BeginFrame()
        {
            down.Clear();
            down.UnionWith(pending);
            pending.Clear();
        }

        internal static void EndFrame() => down.Clear();

        internal static void Reset()
        {
            pending.Clear();
            down.Clear();
        }
    }
}
