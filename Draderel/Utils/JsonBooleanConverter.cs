/*
 * A Json.NET converter for bool and bool? that reads booleans, numbers and strings the same way
 * and writes them back as plain true/false.
 */
using System;
using Newtonsoft.Json;

namespace Draderel.Utils
{
    /// <summary>
    ///     Reads a boolean that an API sends as true/false, 1/0 or "1"/"0"; writes it as true/false.
    /// </summary>
    public class JsonBooleanConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool) || objectType == typeof(bool?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                // A JSON null gives null for bool? and false for bool.
                return objectType == typeof(bool?) ? (object)null : false;
            }
            string text = reader.Value.ToString().Trim();
            // Any other value is false, e.g. "yes" or 2. A JSON true reaches this line as "True",
            // which the case-insensitive comparison accepts.
            return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }
    }
}
