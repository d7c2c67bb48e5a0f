// Stand-in for the Unity engine's Resources: text assets read from a folder, and prefabs stood in for by components built from their fields.
// Art is not rebuilt: a GameObject prefab or a Material is a blank placeholder (an asset) named after the path's last part.
// A prefab's optional data file Prefabs/<TypeName>.json gives, by serialized field name: {"type": "Full.TypeName", ...} the component
// type to create (a subclass of the field's) and the data of its own fields; [ {...}, ... ] the entries of a list or array, plain
// objects whose fields take strings, enum names, numbers, or for an engine-object field the name of a field of the prefab's root
// whose object it references; for a list or array of components a number: that many children (named field + index), or
// [ {...}, ... ]: a child for each, filled from its data; a number, string or enum name for a field of that kind: its value; null:
// the field left empty; "components": {"Full.TypeName": {...}, ...} in a component's data: more components on its object, after it;
// {"children": ["name", ...]} for a GameObject field: its object's children; "parent": "path" in a component's data: its object moved,
// once the prefab is built, under that path from the prefab's root (missing parts made).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        private static string root;
        private static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

        /// <summary>The Resources folder; by default the nearest src/Assets/Resources above the current or the program's folder.</summary>
        public static string Root
        {
            get => root ??= FindRoot(Directory.GetCurrentDirectory()) ?? FindRoot(AppContext.BaseDirectory) ?? Path.Combine(Directory.GetCurrentDirectory(), "Resources");
            set => root = value;
        }

        private static string FindRoot(string from)
        {
            for (var dir = new DirectoryInfo(from); dir != null; dir = dir.Parent)
            {
                var candidate = Path.Combine(dir.FullName, "src", "Assets", "Resources");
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
            else if (typeof(T) == typeof(GameObject)) { var go = new GameObject(LastPart(path)); go.MakeAsset(); loaded = go; }
            else if (typeof(T) == typeof(Material)) loaded = new Material { name = LastPart(path) };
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
            var data = LoadText("Prefabs/" + type.Name);
            var deferred = new List<Action>();
            Fill(c, new List<Type> { type }, data == null ? default : JsonDocument.Parse(data.text).RootElement, c, deferred);
            deferred.ForEach(set => set());
            return c;
        }

        private static void Fill(Component c, List<Type> path, JsonElement data, Component root, List<Action> deferred)
        {
            foreach (var f in Object.SerializedFields(c.GetType()))
            {
                var ft = f.FieldType;
                var d = data.ValueKind == JsonValueKind.Object && data.TryGetProperty(f.Name, out var fd) ? fd : default;
                if ((ft.IsPrimitive || ft.IsEnum || ft == typeof(string)) && d.ValueKind != JsonValueKind.Undefined) f.SetValue(c, ft.IsEnum ? Enum.Parse(ft, d.GetString()) : d.Deserialize(ft));
                if (f.GetValue(c) != null || d.ValueKind == JsonValueKind.Null) continue;
                if (d.ValueKind == JsonValueKind.Object && d.TryGetProperty("type", out var t)) ft = TypeNamed(t.GetString());
                if (ft == typeof(GameObject))
                {
                    var go = Child(c, f.Name);
                    f.SetValue(c, go);
                    if (d.ValueKind == JsonValueKind.Object && d.TryGetProperty("children", out var names))
                        foreach (var n in names.EnumerateArray()) Child(go.transform, n.GetString());
                }
                else if (ft == typeof(Transform)) f.SetValue(c, Child(c, f.Name).transform);
                else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && !ft.ContainsGenericParameters &&
                         ft != typeof(Component) && ft != typeof(Behaviour) && ft != typeof(MonoBehaviour) && !path.Contains(ft))
                {
                    Component added;
                    try { added = Child(c, f.Name).AddComponent(ft); }
                    catch (Exception) { continue; }
                    f.SetValue(c, added);
                    path.Add(ft);
                    Fill(added, path, d, root, deferred);
                    if (d.ValueKind == JsonValueKind.Object && d.TryGetProperty("parent", out var parent))
                        deferred.Add(() => added.transform.SetParent(parent.GetString().Split('/').Aggregate(root.transform, (t, n) => t.Find(n) ?? Child(t, n).transform)));
                    if (d.ValueKind == JsonValueKind.Object && d.TryGetProperty("components", out var more))
                        foreach (var m in more.EnumerateObject()) Fill(added.gameObject.AddComponent(TypeNamed(m.Name)), path, m.Value, root, deferred);
                    path.RemoveAt(path.Count - 1);
                }
                else if (ft.IsArray || ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                {
                    var et = ft.IsArray ? ft.GetElementType() : ft.GetGenericArguments()[0];
                    var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(et));
                    f.SetValue(c, ft.IsArray ? Array.CreateInstance(et, 0) : list);
                    bool each = d.ValueKind == JsonValueKind.Array;
                    if (typeof(Component).IsAssignableFrom(et) && (each || d.ValueKind == JsonValueKind.Number))
                    {
                        for (int i = 0; i < (each ? d.GetArrayLength() : d.GetInt32()); i++)
                        {
                            var e = Child(c, f.Name + i).AddComponent(et);
                            Fill(e, path, each ? d[i] : default, root, deferred);
                            list.Add(e);
                        }
                        if (ft.IsArray) { var a = Array.CreateInstance(et, list.Count); list.CopyTo(a, 0); f.SetValue(c, a); }
                    }
                    else if (each)
                        deferred.Add(() =>
                        {
                            foreach (var e in d.EnumerateArray()) list.Add(Entry(et, e, root));
                            if (ft.IsArray) { var a = Array.CreateInstance(et, list.Count); list.CopyTo(a, 0); f.SetValue(c, a); }
                        });
                }
            }
        }

        private static Type TypeNamed(string name) => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).First(x => x != null);

        private static object Entry(Type type, JsonElement data, Component root)
        {
            var entry = Activator.CreateInstance(type);
            foreach (var p in data.EnumerateObject())
            {
                var f = type.GetField(p.Name);
                object v = f.FieldType.IsEnum ? Enum.Parse(f.FieldType, p.Value.GetString())
                    : typeof(Object).IsAssignableFrom(f.FieldType) ? root.GetType().GetField(p.Value.GetString(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(root)
                    : p.Value.Deserialize(f.FieldType);
                f.SetValue(entry, v is Component rc && f.FieldType == typeof(GameObject) ? rc.gameObject : v);
            }
            return entry;
        }

        private static GameObject Child(Transform owner, string name) => Child((Component)owner, name);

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
