using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The items of a Rakuten order, as the API answers them (<c>{"item": [...]}</c>).
    /// </summary>
    public class RakutenItems
    {
        [JsonProperty(PropertyName = "item")]
        public List<RakutenItem> Items { get; set; } = new List<RakutenItem>();
    }
}
