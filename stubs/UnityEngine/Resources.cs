// Stand-in for the Unity engine's Resources: text assets read from a folder, and prefabs stood in for by components built from their fields.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static string root;
        private static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

        /// <summary>The Resources folder; by default the nearest 003_Assets/src/Assets/Resources above the current or the program's folder.</summary>
        public static string Root
        {
            get => root ??= FindRoot(Directory.GetCurrentDirectory()) ?? FindRoot(AppContext.BaseDirectory) ?? Path.Combine(Directory.GetCurrentDirectory(), "Resources");
            set => root = value;
        }

        private static string FindRoot(string from)
        {
            for (var dir = new DirectoryInfo(from); dir != null; dir = dir.Parent)
            {
                var candidate = Path.Combine(dir.FullName, "003_Assets", "src", "Assets", "Resources");
                if (Directory.Exists(candidate)) return candidate;
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            if (cache.TryGetValue((path, typeof(T)), out var hit) && !Object.IsNull(hit)) return (T)hit;
            Object loaded = null;
            if (typeof(T) == typeof(TextAsset)) loaded = LoadText(path);
            else if (typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(T).IsAbstract) loaded = LoadPrefab(typeof(T), path);
            if (loaded is not null) cache[(path, typeof(T))] = loaded;
            return (T)loaded;
        }

        internal static void ClearCache() => cache.Clear();

        private static string LastPart(string path) => path.Substring(path.LastIndexOf('/') + 1);

        private static TextAsset LoadText(string path)
        {
            foreach (var ext in new[] { ".bytes", ".txt", ".json" })
            {
                var file = Path.Combine(Root, path + ext);
                if (File.Exists(file)) return new TextAsset(File.ReadAllBytes(file)) { name = LastPart(path) };
            }
            return null;
        }

        private static Component LoadPrefab(Type type, string path)
        {
            var go = new GameObject(LastPart(path));
            go.MakeAsset();
            var c = go.AddComponent(type);
            Fill(c, new List<Type> { type });
            return c;
        }

        private static void Fill(Component c, List<Type> path)
        {
            foreach (var f in Object.SerializedFields(c.GetType()))
            {
                var ft = f.FieldType;
                if (f.GetValue(c) != null) continue;
                if (ft == typeof(GameObject)) f.SetValue(c, Child(c, f.Name));
                else if (ft == typeof(Transform)) f.SetValue(c, Child(c, f.Name).transform);
                else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && !ft.ContainsGenericParameters &&
                         ft != typeof(Component) && ft != typeof(Behaviour) && ft != typeof(MonoBehaviour) && !path.Contains(ft))
                {
                    Component added;
                    try { added = Child(c, f.Name).AddComponent(ft); }
                    catch (Exception) { continue; }
                    f.SetValue(c, added);
                    path.Add(ft);
                    Fill(added, path);
                    path.RemoveAt(path.Count - 1);
                }
                else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(ft));
            }
        }

        private static GameObject Child(Component owner, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(owner.transform);
            return go;
        }
    }

    public class TextAsset : Object
    {
        private readonly byte[] data;

        internal TextAsset(byte[] data) { this.data = data; }

        public byte[] bytes => (byte[])data.Clone();

        public string text => new StreamReader(new MemoryStream(data), System.Text.Encoding.UTF8, true).ReadToEnd();
    }
}
