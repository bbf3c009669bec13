using System.Collections.Generic;

namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     What a shop that ships through shipcloud sets: the bank account for cash on delivery, and the carriers it has its own accounts with, and where shipcloud is.
    /// </summary>
    public class ShipcloudShopSettings : SettingsBase
    {
        public string NnInhaber { get; set; }
        public string NnBank { get; set; }
        public string NnIban { get; set; }
        public string NnBic { get; set; }
        public List<string> LogistikerWithUserManagedAccounts { get; set; } = new List<string>();

        /// <summary>Where shipcloud's API is.</summary>
        public string ApiUrl { get; set; } = "https://api.shipcloud.io/v1";
    }
}
