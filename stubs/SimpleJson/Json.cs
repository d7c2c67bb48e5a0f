// Stand-in for the SimpleJson library's Json.DeserializeObject and SerializeObject, over System.Text.Json (fields included, names case-insensitive).
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SimpleJson
{
    public static class Json
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            PropertyNameCaseInsensitive = true,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
        };

        public static T DeserializeObject<T>(string json) => JsonSerializer.Deserialize<T>(json, options);

        public static string SerializeObject(object value) => JsonSerializer.Serialize(value, options);
    }
}
