using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Newtonsoft.Json;

namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a Hitmeister shop: the shop's settings with where its API is, the default delivery time, the
    ///     name and customer group its orders carry.
    /// </summary>
    public class HitmeisterShopSettings : ShopSettings
    {
        /// <summary>The address of the Hitmeister API the connector was written for.</summary>
        public const string DefaultApiUrl = "https://dami-api.hitmeister.de";

        public string ApiUrl { get; set; } = DefaultApiUrl;

        /// <summary>The delivery time (days) of articles that have none.</summary>
        public int DefaultLieferzeit { get; set; } = 1;

        /// <summary>The name the shop's orders carry as merchant.</summary>
        public string MarketplaceName { get; set; } = nameof(Marketplaces.Hitmeister);

        /// <summary>The customer group of the shop's orders.</summary>
        public Kundengruppe Kundengruppe { get; set; } = new Kundengruppe();

        /// <summary>The shop's id in the Unicorn.</summary>
        [JsonIgnore]
        public string ID { get; private set; }

        /// <summary>When the settings were read: orders are asked for from a time before it.</summary>
        [JsonIgnore]
        public DateTime LastDateTime { get; private set; }

        /// <summary>The settings of the (first) active Hitmeister shop.</summary>
        /// <exception cref="InvalidOperationException">No Hitmeister shop is active.</exception>
        public static HitmeisterShopSettings Singleton
        {
            get
            {
                HitmeisterShopSettings settings = Singletons().FirstOrDefault();
                if (settings == null)
                {
                    throw new InvalidOperationException("No Hitmeister shop is active");
                }
                return settings;
            }
        }

        /// <summary>The settings of every active Hitmeister shop, read from the Unicorn now.</summary>
        public static List<HitmeisterShopSettings> Singletons()
        {
            var all = new List<HitmeisterShopSettings>();
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                foreach (UShop shop in UShop.GetActiveShops(unicorn, false).Where(s => s.Marketplace == Marketplaces.Hitmeister))
                {
                    HitmeisterShopSettings settings = SettingsConnector.LoadSettings(unicorn, shop).To<HitmeisterShopSettings>();
                    settings.ID = shop.Id.ToString();
                    settings.LastDateTime = DateTime.Now;
                    all.Add(settings);
                }
            });
            return all;
        }
    }
}
