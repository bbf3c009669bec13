/*
 * Builds the list of catalog-data connectors for a shop. It takes every KatalogDatenConnector that
 * AddonConnector finds in the executing assembly, then appends a freshly initialised
 * UnicornEanConnector, but only when its OnCreate has set it active.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Addon.Katalogdaten.unicornEAN;
using System.Reflection;

namespace Draderel.Addon.Katalogdaten
{
    public abstract class KatalogDatenConnector : AddonConnector
    {
        /// <summary>
        /// Liefert alle Katalogdaten.
        /// </summary>
        /// <param name="shop">Shop</param>
        /// <param name="shopSettings">Shopeinstellungen</param>
        /// <returns>Liste von Katalogdaten.</returns>
        public static List<KatalogDatenConnector> GetAllKatalogDaten(UShop shop, ShopSettings shopSettings)
        {

            List<KatalogDatenConnector> addonlist = new List<KatalogDatenConnector>();
            addonlist.AddRange(AddonConnector.GetAllConnectors<KatalogDatenConnector>(shop, Assembly.GetExecutingAssembly()));

            var unicornEanConnector = new UnicornEanConnector { Shop = shop };
            // OnCreate must run before unicornEanActive is read, because the flag starts as false.
            unicornEanConnector.OnCreate(BaseDaten.Get(), BaseDaten.Get());
            if (unicornEanConnector.unicornEanActive)
                addonlist.Add(unicornEanConnector);

            return addonlist;
        }
    }
}
