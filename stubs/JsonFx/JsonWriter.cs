// Stand-in for JsonFx's JsonWriter, which NuGet does not serve: it hands on to System.Text.Json.
using System.Text.Json;

namespace JsonFx.Json
{
    public static class JsonWriter
    {
        public static string Serialize(object value)
        {
            return JsonSerializer.Serialize(value);
        }
    }
}
