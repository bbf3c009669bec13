namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a Hood shop: where Hood's API is, the login (<see cref="ShopSettings.Username"/>,
    ///     <see cref="ShopSettings.Password"/>), the shipping cost its auctions name, and how far back orders are asked for.
    /// </summary>
    public class HoodShopSettings : ShopSettings
    {
        /// <summary>The address the requests name (their SOAPAction); the first commit holds no other.</summary>
        public const string DefaultApiUrl = "http://api.hood.de/api.php";

        public string ApiUrl { get; set; } = DefaultApiUrl;

        /// <summary>The shipping cost (EUR) of an auction within the country.</summary>
        public double Versandkosten { get; set; }

        /// <summary>How many days back the orders are asked for.</summary>
        public int BestellungenTage { get; set; } = 30;
    }
}
