// Stand-in for JsonFx's JsonReader, which NuGet does not serve: it hands on to System.Text.Json and
// gives an object as Dictionary<string, object>, a whole number as int (long when too big).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace JsonFx.Json
{
    public static class JsonReader
    {
        public static T Deserialize<T>(string value)
        {
            using (JsonDocument document = JsonDocument.Parse(value))
            {
                return (T)ToObject(document.RootElement);
            }
        }

        private static object ToObject(JsonElement element)
        {
            int whole;
            long large;
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    return element.EnumerateObject().ToDictionary(property => property.Name, property => ToObject(property.Value));
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(ToObject).ToArray();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    if (element.TryGetInt32(out whole))
                    {
                        return whole;
                    }
                    return element.TryGetInt64(out large) ? (object)large : element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
