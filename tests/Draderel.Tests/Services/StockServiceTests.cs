/*
 * Checks that the stock module adds up a Wawi article's available stock over its warehouses and
 * records it per shop as an MD5 in UMD5Filetime. When the sum changes, that single record is
 * replaced. DeleteMD5FiletimeListOnUnicornDB then clears it. The Unicorn article is tied to the
 * Wawi stock rows through its WawiId.
 */
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Stock;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Tests.Common;
using Xunit;

namespace Draderel.Tests.Services
{
    public class StockServiceTests
    {
        [Fact]
        public void TheStockModuleHandsTheWawiStockOnWhenItChanges()
        {
            using (var database = new UnicornDatabase())
            {
                var settings = new ShopSettings { ShopAktiv = true, PackageActive = SettingsConnector.PACKAGE_STATUS_YES, JtlAccess = WawiDatabase.Access };
                UShop shop = database.AddShop("stock", Marketplaces.Draderel, true, settings);
                UArtikel row = database.AddArtikel(shop, "Artikel", "STOCK-" + shop.Id, StatusValue.Archive);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    // Offsetting by the shop id gives each run its own Wawi article key; for
                    // example, shop 12 gives 900012.
                    row.WawiId = 900000 + shop.Id;
                    unicorn.Update(row).Execute();
                });
                // Two warehouses hold 7 and 3, so the first run hashes the ShopId with their sum,
                // e.g. "STOCK-12:10.0000" for shop 12.
                WawiDatabase.Execute("INSERT INTO vLagerbestandEx (kArtikel, kWarenLager, fVerfuegbar) VALUES (" + row.WawiId + ", 1, 7), (" + row.WawiId + ", 2, 3)");
                try
                {
                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        ServiceUtils.ExecuteStockModule(1, unicorn, shop, null, false, false);
                        UMD5Filetime first = unicorn.Select<UMD5Filetime>().Where(UMD5Filetime.ShopColumn, shop.Id).Execute().Single();
                        Assert.Equal(Draderel.Utils.HashUtils.CalculateMd5Hash(row.ShopId + ":10.0000"), first.MD5);

                        // Warehouse 2 drops to 1, so the sum becomes 7 + 1 = 8 and the hash
                        // follows. Single shows the record was replaced, not added.
                        WawiDatabase.Execute("UPDATE vLagerbestandEx SET fVerfuegbar = 1 WHERE kArtikel = " + row.WawiId + " AND kWarenLager = 2");
                        ServiceUtils.ExecuteStockModule(2, unicorn, shop, null, false, false);
                        Assert.Equal(Draderel.Utils.HashUtils.CalculateMd5Hash(row.ShopId + ":8.0000"),
                            unicorn.Select<UMD5Filetime>().Where(UMD5Filetime.ShopColumn, shop.Id).Execute().Single().MD5);

                        ServiceUtils.DeleteMD5FiletimeListOnUnicornDB(unicorn, shop);
                        Assert.Empty(unicorn.Select<UMD5Filetime>().Where(UMD5Filetime.ShopColumn, shop.Id).Execute());
                    });
                }
                finally
                {
                    // The Wawi stock rows are removed in finally, so a failed assertion does not
                    // leave them behind for later runs.
                    WawiDatabase.Execute("DELETE FROM vLagerbestandEx WHERE kArtikel = " + row.WawiId);
                }
            }
        }
    }
}
