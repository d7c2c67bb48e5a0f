// Stand-in for the Unity engine's Debug log: writes to standard error (silenced by Debug.Enabled = false).
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static bool Enabled { get; set; } = true;

        public static void Log(object message) => Write("Log", message);
        public static void LogWarning(object message) => Write("Warning", message);
        public static void LogError(object message) => Write("Error", message);
        public static void LogException(Exception exception) => Write("Exception", exception);

        private static void Write(string level, object message)
        {
            if (Enabled) Console.Error.WriteLine("[" + level + "] " + (message ?? "Null"));
        }
    }
}
