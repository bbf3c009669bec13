/*
 * Holds a shipping-group name and one order row (order id, creation time as text, unit count)
 * under the marketplace's JSON field names.
 */
using Newtonsoft.Json;

namespace Draderel.Marketplace.Hitmeister.Exchange {
  public partial class HitmeisterVersandklassen {
    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }
  }

  public partial class HitmeisterBestellungQuery {
    [JsonProperty(PropertyName = "id_order")]
    public string OrderId { get; set; }

    /// <summary>
    /// Kept as raw text; the connector turns it into a date with DateTime.Parse.
    /// </summary>
    [JsonProperty(PropertyName = "ts_created")]
    public string Created { get; set; }

    [JsonProperty(PropertyName = "seller_units_count")]
    public int UnitCount { get; set; }
  }
}
