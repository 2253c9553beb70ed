// Stand-in for the SleepingTiger framework's JSON writer, which no registry serves.
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using SleepingTiger.Model;

namespace SleepingTiger.Common
{
    public static class JsonHelper
    {
        private static readonly JsonSerializerOptions _options = new JsonSerializerOptions
        {
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { DropUnmarked } }
        };

        /// <summary>
        /// A JSON object of the object's properties marked XJSON or XJSONColumn, under their own
        /// names; enums as numbers.
        /// </summary>
        public static string ToJSON(object value)
        {
            return JsonSerializer.Serialize(value, value.GetType(), _options);
        }

        private static void DropUnmarked(JsonTypeInfo typeInfo)
        {
            if (typeInfo.Kind != JsonTypeInfoKind.Object)
            {
                return;
            }
            for (int i = typeInfo.Properties.Count - 1; i >= 0; i--)
            {
                JsonPropertyInfo property = typeInfo.Properties[i];
                if (property.AttributeProvider == null || !property.AttributeProvider.IsDefined(typeof(XJSONAttribute), true))
                {
                    typeInfo.Properties.RemoveAt(i);
                }
            }
        }
    }
}
