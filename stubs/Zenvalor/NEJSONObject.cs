// Stand-in for the publisher's native kit's JSON object (_Zenvalor.unity.NEJSONObject), over System.Text.Json.
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace _Zenvalor.unity
{
    public class NEJSONObject
    {
        private readonly JsonObject node;

        public NEJSONObject() { node = new JsonObject(); }

        public NEJSONObject(string json) { node = JsonNode.Parse(json).AsObject(); }

        private NEJSONObject(JsonObject node) { this.node = node; }

        /// <summary>The value under key (string, long, double, bool, NEJSONObject, List of values) or null when missing.</summary>
        public object get(string key) => node.TryGetPropertyValue(key, out var v) ? Unwrap(v) : null;

        public NEJSONObject put(string key, object value)
        {
            node[key] = value switch
            {
                null => null,
                NEJSONObject o => o.node.Parent == null ? o.node : o.node.DeepClone(),
                _ => JsonSerializer.SerializeToNode(value),
            };
            return this;
        }

        public string toString() => node.ToJsonString();

        public override string ToString() => toString();

        private static object Unwrap(JsonNode v)
        {
            switch (v)
            {
                case null: return null;
                case JsonObject o: return new NEJSONObject(o);
                case JsonArray a:
                    var list = new List<object>();
                    foreach (var item in a) list.Add(Unwrap(item));
                    return list;
            }
            switch (v.GetValueKind())
            {
                case JsonValueKind.String: return v.GetValue<string>();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Number:
                    var text = v.ToJsonString();
                    return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) ? l : double.Parse(text, CultureInfo.InvariantCulture);
                default: return null;
            }
        }
    }
}
