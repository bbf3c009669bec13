using System.Collections.Generic;

namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a DaWanda shop: the shop's settings with where DaWanda's API is, the provider key the program
    ///     is known by there, the shop's API key, and the switches per category (<c>basic_&lt;category&gt;</c>: Y/N).
    /// </summary>
    public class DaWandaShopSettings : ShopSettings
    {
        /// <summary>The address of the DaWanda API the connector was written for.</summary>
        public const string DefaultApiUrl = "https://api.dawanda.com/v2/";

        /// <summary>The provider key the first commit holds (a placeholder).</summary>
        public const string DefaultProviderKey = "YOUR_PROVIDER_KEY";

        public string ApiUrl { get; set; } = DefaultApiUrl;

        public string ProviderKey { get; set; } = DefaultProviderKey;

        /// <summary>The shop's API key at DaWanda (its items are posted to shops/&lt;key&gt;/items).</summary>
        public string ApiKey { get; set; }

        public Dictionary<string, string> Werte { get; set; } = new Dictionary<string, string>();

        /// <summary>The value of the switch of the name; <c>null</c> when it is not set.</summary>
        public string this[string name]
        {
            get
            {
                string value;
                return Werte.TryGetValue(name, out value) ? value : null;
            }
        }
    }
}
