/*
 * Holds one language guess with its confidence; isReliable is converted through
 * JsonBooleanConverter.
 */
using Newtonsoft.Json;
using Draderel.Utils;

namespace Draderel.Addon.Translator
{
    class Detection
    {
        public string language { get; set; }
        public double confidence { get; set; }
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool isReliable { get; set; }
    }
}
