/*
 * Tests two parts of order handling against a Unicorn database. TaskSyncBestellungGet.Start
 * returns how many new orders it brought in, and a second run must bring in none, so the same
 * order is not stored twice. The housekeeping test checks that DeleteOldDuplicates keeps the
 * newest row of a repeated order number. It also checks that SetAllOldFinished marks orders older
 * than UBestellung.OldAfterDays as finished.
 */
using System;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Xunit;

namespace Draderel.Tests.Services
{
    public class OrderServiceTests
    {
        [Fact]
        public void TheGetTaskBringsNewOrdersInOnce()
        {
            using (var database = new UnicornDatabase())
            {
                var settings = new ShopSettings { ShopAktiv = true, SyncBestellungen = true };
                UShop shop = database.AddShop("orders", Marketplaces.Draderel, true, settings);

                // The second run over the same shop returns 0, so the order from the first run is
                // not inserted again.
                Assert.Equal(1, new TaskSyncBestellungGet(shop, settings).Start());
                Assert.Equal(0, new TaskSyncBestellungGet(shop, settings).Start());

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    UBestellung row = UBestellung.GetOpen(unicorn, shop).Single();
                    Assert.Equal("Draderel", row.ShopId);
                    Assert.Equal(Status.Eingegangen, row.Status);
                    Assert.Equal("Draderel", row.ToBestellung().Shopinfo);
                });
            }
        }

        [Fact]
        public void HousekeepingDropsOldDuplicatesAndFinishesOldOrders()
        {
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("housekeeping", Marketplaces.Draderel, true, null);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    var older = new UBestellung { Shop = shop.Id, ShopId = "A-1", Created = DateTime.Now.AddDays(-2) };
                    var newer = new UBestellung { Shop = shop.Id, ShopId = "A-1", Created = DateTime.Now.AddDays(-1) };
                    // This row is dated one day past OldAfterDays: with a limit of 30, it would be
                    // 31 days back.
                    var old = new UBestellung { Shop = shop.Id, ShopId = "B-2", Created = DateTime.Now.AddDays(-UBestellung.OldAfterDays - 1) };
                    unicorn.Insert(older);
                    unicorn.Insert(newer);
                    unicorn.Insert(old);

                    UBestellung.DeleteOldDuplicates(unicorn);
                    UBestellung.SetAllOldFinished(unicorn);

                    // Filtering by the shop's id keeps rows of other shops out of the comparison.
                    // "older" must be missing, being the earlier-dated duplicate of "A-1".
                    var rows = unicorn.Select<UBestellung>().Where(UBestellung.Columns.Shop, shop.Id).Execute().ToDictionary(r => r.Id);
                    Assert.Equal(new[] { newer.Id, old.Id }, rows.Keys.OrderBy(k => k));
                    Assert.False(rows[newer.Id].Finished);
                    Assert.True(rows[old.Id].Finished);
                });
            }
        }
    }
}
