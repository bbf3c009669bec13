using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Stock;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Interface;
using Draderel.Marketplace;
using Draderel.Utils;
using VLagerbestandEx = Draderel.Wawi.JTL.Table.VLagerbestandEx;

namespace Draderel.Common.Utils
{
    /// <summary>
    ///     The stock module of the StockService.
    /// </summary>
    public static partial class ServiceUtils
    {
        /// <summary>
        ///     Hands the stock the Wawi holds for the shop's articles to the marketplace, those whose stock changed since it
        ///     was last handed on (all with <paramref name="force"/>). The quick-prio run (<paramref name="prio"/>) takes the
        ///     articles marked for it and clears the mark.
        /// </summary>
        /// <param name="wawi">The shop's Wawi; null opens it.</param>
        public static void ExecuteStockModule(int id, DatabaseConnector unicorn, UShop shop, DatabaseConnector wawi, bool force, bool prio)
        {
            if (wawi == null)
            {
                DatabaseConnector.DoWithWawi(unicorn, shop, shopWawi => ExecuteStockModule(id, unicorn, shop, shopWawi, force, prio));
                return;
            }
            var rows = UArtikel.GetAll(unicorn, shop, nameof(Artikel))
                .Where(row => prio ? row.Action == ActionValue.ModQuickPrio : row.Action != ActionValue.Del && row.Action != ActionValue.Inactive)
                .ToList();
            int handed = 0;
            MarketplaceConnector.Use(shop, connector =>
            {
                foreach (UArtikel row in rows)
                {
                    Artikel artikel = row.ToSubArtikel<Artikel>();
                    artikel.Artikelnummer = row.ShopId;
                    artikel.Menge = VLagerbestandEx.GetLagerbestand(wawi, artikel);
                    string md5 = HashUtils.CalculateMd5Hash(row.ShopId + ":" + artikel.Menge);
                    if (!force && !prio && UMD5Filetime.IsUnchanged(unicorn, shop, row.ShopId, md5))
                    {
                        continue;
                    }
                    connector.SettArtikelQuick(artikel, s =>
                    {
                        UMD5Filetime.Save(unicorn, shop, row.ShopId, md5);
                        if (prio)
                        {
                            row.Action = ActionValue.None;
                            unicorn.Update(row).Execute();
                        }
                        handed++;
                    }, errors => Log.Warning("{0}: stock of {1} not taken: {2}", shop, artikel, errors.Implode("; ")));
                }
            });
            Log.Info("{0}: stock of {1} article(s) handed on ({2})", shop, handed, id);
        }

        /// <summary>
        ///     Forgets what the stock module handed to the shop (every shop for null), so that all is handed on again.
        /// </summary>
        public static void DeleteMD5FiletimeListOnUnicornDB(DatabaseConnector unicorn, UShop shop)
        {
            UMD5Filetime.Delete(unicorn, shop);
        }
    }
}
