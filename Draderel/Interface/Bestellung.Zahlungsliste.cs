using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     An order as a marketplace connector fills it: its articles, the values of its payment list (Zl…), its shipping
    ///     note and its line items.
    /// </summary>
    public partial class Bestellung
    {
        /// <summary>The key of the payment list value that holds the order's id at the marketplace.</summary>
        public const string ZlkIdKey = "ZlkID";

        [JsonProperty("VersandInfo")]
        private string versandInfo;

        [JsonProperty("ZLKID")]
        private string zlkid;

        public List<Artikel> Artikel { get; set; } = new List<Artikel>();

        /// <summary>The values of the order's payment list (ZlkID, ZlName, ZlStrasse, …) as text.</summary>
        public Dictionary<string, string> Zahlungsliste { get; set; } = new Dictionary<string, string>();

        /// <summary>Sets a value of the payment list; <see cref="ZlkIdKey"/> is the order's id at the marketplace.</summary>
        public Bestellung set(string key, object value)
        {
            Zahlungsliste[key] = value?.ToString();
            if (key == ZlkIdKey)
            {
                Id = value?.ToString();
            }
            return this;
        }

        /// <summary>Sets the shipping note of the order.</summary>
        public void VersandInfo(string text)
        {
            versandInfo = text;
        }

        /// <summary>The shipping note of the order.</summary>
        public string VersandInfo()
        {
            return versandInfo;
        }

        /// <summary>Sets the order's line items as the marketplace's JSON.</summary>
        public void ZLKID(string json)
        {
            zlkid = json;
        }
    }
}
