using Newtonsoft.Json;

namespace Draderel.Utils
{
    public static class JsonHelper
    {
        /// <summary>The object the JSON text holds; null for an empty text.</summary>
        public static T Deserlialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
