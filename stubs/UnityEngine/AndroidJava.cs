// Stand-in for the Unity engine's AndroidJavaObject and AndroidJavaClass: no device; every call is recorded, logged and answers its type's default (or what a test set in Answers).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        /// <summary>Every call made, as "class.method(arg, ...)" (constructions as "new class(arg, ...)").</summary>
        public static readonly List<string> Calls = new List<string>();

        /// <summary>Answers a test gives to calls, by "class.method"; other calls answer their type's default.</summary>
        public static readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        private readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Record("new " + className, args);
        }

        private protected AndroidJavaObject(string className, bool record) { this.className = className; }

        public void Call(string methodName, params object[] args) => Record(className + "." + methodName, args);

        public T Call<T>(string methodName, params object[] args)
        {
            Record(className + "." + methodName, args);
            return Answer<T>(className + "." + methodName);
        }

        public T GetStatic<T>(string fieldName)
        {
            Record(className + "." + fieldName, null);
            return Answer<T>(className + "." + fieldName);
        }

        public IntPtr GetRawObject() => IntPtr.Zero;

        public void Dispose() { }

        private static T Answer<T>(string source)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(source, false);
            if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass(source);
            if (Answers.TryGetValue(source, out var answer)) return (T)answer;
            return default;
        }

        private static void Record(string call, object[] args)
        {
            var parts = new List<string>();
            foreach (var a in args ?? Array.Empty<object>())
                parts.Add(a switch { null => "null", byte[] b => "byte[" + b.Length + "]", AndroidJavaObject o => o.className, _ => a.ToString() });
            var entry = call + (args == null ? "" : "(" + string.Join(", ", parts) + ")");
            lock (Calls) Calls.Add(entry);
            Debug.Log("Android: " + entry);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, false) { }
    }
}
