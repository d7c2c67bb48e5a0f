// Stand-in for the Unity engine's PlayerPrefs: keys kept in a JSON file (PlayerPrefs.FilePath).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private sealed class Store
        {
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
        }

        private static readonly object gate = new object();
        private static string filePath;
        private static Store store;

        /// <summary>The JSON file; by default playerprefs.json in the current working folder. Setting it reloads from the new file.</summary>
        public static string FilePath
        {
            get => filePath ??= Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.json");
            set { lock (gate) { filePath = value; store = null; } }
        }

        private static Store Data
        {
            get
            {
                if (store == null)
                {
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) ?? new Store() : new Store();
                }
                return store;
            }
        }

        private static T Get<T>(Dictionary<string, T> map, string key, T defaultValue) => map.TryGetValue(key, out var v) ? v : defaultValue;

        public static string GetString(string key, string defaultValue = "") { lock (gate) return Get(Data.strings, key, defaultValue); }
        public static int GetInt(string key, int defaultValue = 0) { lock (gate) return Get(Data.ints, key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { lock (gate) return Get(Data.floats, key, defaultValue); }

        public static void SetString(string key, string value) => Set(key, d => d.strings[key] = value);
        public static void SetInt(string key, int value) => Set(key, d => d.ints[key] = value);
        public static void SetFloat(string key, float value) => Set(key, d => d.floats[key] = value);

        public static bool HasKey(string key)
        {
            lock (gate) return Data.strings.ContainsKey(key) || Data.ints.ContainsKey(key) || Data.floats.ContainsKey(key);
        }

        public static void DeleteKey(string key) => Set(key, null);

        public static void DeleteAll()
        {
            lock (gate)
            {
                store = new Store();
                Write();
            }
        }

        public static void Save()
        {
            lock (gate) Write();
        }

        /// <summary>
        /// Every change, DeleteKey included, is written to the file straight away through Write,
        /// whereas Unity keeps changes in memory until Save is called or the application quits.
        /// </summary>
        private static void Set(string key, System.Action<Store> assign)
        {
            lock (gate)
            {
                var d = Data;
                d.strings.Remove(key);
                d.ints.Remove(key);
                d.floats.Remove(key);
                assign?.Invoke(d);
                Write();
            }
        }

        private static void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Data, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
