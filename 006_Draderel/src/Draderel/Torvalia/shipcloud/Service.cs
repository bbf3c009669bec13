using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Draderel.Torvalia.shipcloud
{
    /// <summary>
    ///     Art des Versands (Standard, Retoure)
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Service
    {
        /// <summary>
        /// Each name, underscores included, is written to JSON as it stands.
        /// </summary>
        standard,
        returns,
        one_day,
        one_day_early,
        priority
    }
}
