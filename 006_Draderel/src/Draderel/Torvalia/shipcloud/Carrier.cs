using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Draderel.Torvalia.shipcloud
{
    /// <summary>
    ///     Die Versenderkennung welche für den erzeugten Versandlabel verwendet werden soll.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Carrier
    {
        /// <summary>
        /// StringEnumConverter writes these names verbatim, so renaming a member changes the JSON.
        /// </summary>
        dhl,
        ups,
        dpd,
        hermes,
        gls,
        fedex
    }
}
