/*
 * Gives each type in the knownTypes table a fixed number and serializes through a protobuf-net
 * runtime model built with the types in that numeric order. The TypeModel overrides pass the
 * number on to that model's non-public Serialize and Deserialize, which are reached by reflection.
 * The model is built on the first use of the nested Runtime class.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer
{
    private static readonly Dictionary<Type, int> knownTypes;

    /// <summary>The type's number in the table, or -1 for a type outside it.</summary>
    public static int KeyOf(Type type)
    {
        int result;
        // The lookup matches the exact type, so a subclass of a listed type still gives -1; a null
        // type throws.
        return knownTypes.TryGetValue(type, out result) ? result : -1;
    }

    public static Type TypeOf(int key)
    {
        // Indexes into the ordered array. With table numbers 0, 1 and 2, TypeOf(2) is the third
        // type, and TypeOf(3) or TypeOf(-1) gives null.
        return key >= 0 && key < Runtime.Types.Length ? Runtime.Types[key] : null;
    }

    protected override int GetKeyImpl(Type key)
    {
        return KeyOf(key);
    }

    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        Runtime.Write(key, value, dest);
    }

    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        return Runtime.Read(key, value, source);
    }

    /// <summary>
    /// A runtime model holding the table's types in the table's order, so that its keys are the table's numbers.
    /// </summary>
    private static class Runtime
    {
        internal static readonly Type[] Types = knownTypes.OrderBy(e => e.Value).Select(e => e.Key).ToArray();
        internal static readonly Action<int, object, ProtoWriter> Write;
        internal static readonly Func<int, object, ProtoReader, object> Read;

        static Runtime()
        {
            var model = RuntimeTypeModel.Create();
            foreach (var type in Types)
                model.Add(type, true);
            // Set after the types are added, so a type outside the table fails instead of joining
            // the model under a new key.
            model.AutoAddMissingTypes = false;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            Write = (Action<int, object, ProtoWriter>)typeof(RuntimeTypeModel)
                .GetMethod("Serialize", flags, null, new[] { typeof(int), typeof(object), typeof(ProtoWriter) }, null)
                .CreateDelegate(typeof(Action<int, object, ProtoWriter>), model);
            Read = (Func<int, object, ProtoReader, object>)typeof(RuntimeTypeModel)
                .GetMethod("Deserialize", flags, null, new[] { typeof(int), typeof(object), typeof(ProtoReader) }, null)
                .CreateDelegate(typeof(Func<int, object, ProtoReader, object>), model);
        }
    }
}
