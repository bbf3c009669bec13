using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Settings kept as JSON; what one settings class does not know is kept too, so that another can read it
    ///     (<c>shopSettings.To&lt;OtherSettings&gt;()</c>).
    /// </summary>
    public class SettingsBase
    {
        [JsonExtensionData]
        private IDictionary<string, JToken> additional = new Dictionary<string, JToken>();

        /// <summary>The same settings read as another settings class.</summary>
        public T To<T>()
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(this));
        }
    }
}
