using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Newtonsoft.Json;

namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a Rakuten shop: its API keys and where its pictures are uploaded to.
    /// </summary>
    public class RakutenShopSettings : ShopSettings
    {
        /// <summary>The settings of the shop, read from the Unicorn.</summary>
        /// <exception cref="KeyNotFoundException">The shop has no settings.</exception>
        public RakutenShopSettings(int shopId)
        {
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                USetting setting = unicorn.Select<USetting>().Where(USetting.Key, SettingsConnector.SETTINGS_SHOP + shopId).ExecuteFirst();
                if (setting == null)
                {
                    throw new KeyNotFoundException("No settings stored for shop " + shopId);
                }
                JsonConvert.PopulateObject(setting.Value, this);
            });
        }

        /// <summary>The shop's licence key at Rakuten.</summary>
        public string LicenseKey { get; set; }

        /// <summary>The secret of the shop's service at Rakuten.</summary>
        public string ServiceSecret { get; set; }

        /// <summary>Where the shop's pictures are uploaded to.</summary>
        public string WebDAV { get; set; }
    }
}
