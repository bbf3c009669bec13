/*
 * Loads the settings of each shop the connection lists, one query per shop, into a map keyed by
 * shop.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Settings
{
    public static class SettingsUtils
    {
        /// <summary>
        ///     The settings of every shop.
        /// </summary>
        public static Dictionary<UShop, ShopSettings> GetShopSettings(DatabaseConnector unicorn)
        {
            var settings = new Dictionary<UShop, ShopSettings>();
            foreach (UShop shop in UShop.GetShops(unicorn))
            {
                // Indexer assignment: a shop key seen twice keeps the later settings instead of
                // throwing.
                settings[shop] = SettingsConnector.LoadSettings(unicorn, shop);
            }
            return settings;
        }
    }
}
