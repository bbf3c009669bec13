using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Draderel.Tests.Marketplace
{
    public class MeinPaketConnectorTests
    {
        [Fact]
        public void TheShopComparerCountsTheOffersAndDeletesTheGhosts()
        {
            using (var standIn = new PythonStandIn("meinpaket/meinpaket_standin.py"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                // Four products are offered but only three get records: MP-3 has none, MP-1 is
                // archived, and MP-2 and MP-4 count as uploaded.
                Offer(standIn, "MP-1", "MP-2", "MP-3", "MP-4");
                database.AddArtikel(shop, "Artikel", "MP-1", StatusValue.Archive);
                database.AddArtikel(shop, "Artikel", "MP-2", StatusValue.Uploaded);
                database.AddArtikel(shop, "Artikel", "MP-4", StatusValue.Uploaded);

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    TaskDetectGhosts.Result result = TaskDetectGhosts.CheckShop(unicorn, shop);

                    Assert.Equal(4, result.ArtikelCount);
                    Assert.Equal(1, result.ArtikelErrorCount[TaskDetectGhosts.Missing]);
                    Assert.Equal(2, result.ArtikelErrorCount["Uploaded/None"]);

                    // MP-4 is taken off meanwhile: MeinPaket refuses its deletion ("not known"), so its record stays.
                    standIn.Send("POST", "/sync", "<uploadRequest xmlns=\"http://www.meinpaket.de/xsd/dietmar/1.0/products\" xmlns:c=\"http://www.meinpaket.de/xsd/dietmar/1.0/common\">"
                        + "<deletions><productDeletion><c:productId>MP-4</c:productId></productDeletion></deletions></uploadRequest>", "text/xml");
                    // Delete acts on the result CheckShop gave before MP-4 was taken off, so its
                    // attempt to delete MP-4 is refused.
                    TaskDetectGhosts.Delete(unicorn, shop, result);

                    // MP-2's record is gone, while MP-1 (archived) and MP-4 (refused) stay;
                    // OrderBy makes the check independent of the order GetAll returns.
                    Assert.Equal(new[] { "MP-1", "MP-4" }, UArtikel.GetAll(unicorn, shop, "Artikel").Select(a => a.ShopId).OrderBy(id => id));
                });
                Assert.Equal(new[] { "MP-1" }, ((JObject)standIn.State()["offers"]).Properties().Select(p => p.Name));
            }
        }

        [Fact]
        public void TheDeleteActionDeletesTheArticleAndKeepsTheRecordOfOneMeinPaketDoesNotKnow()
        {
            using (var standIn = new PythonStandIn("meinpaket/meinpaket_standin.py"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                Offer(standIn, "MP-4");
                // Offered in a second upload; the id carries a non-ASCII letter, which Send posts
                // as UTF-8.
                Offer(standIn, "MP-Müsli");
                database.AddArtikel(shop, "Artikel", "MP-4", StatusValue.Archive, action: ActionValue.Del);
                database.AddArtikel(shop, "Artikel", "MP-Müsli", StatusValue.Archive, action: ActionValue.Del);
                database.AddArtikel(shop, "Artikel", "MP-UNKNOWN", StatusValue.Archive, action: ActionValue.Del);

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    // The deletion service works through the shop's records marked
                    // ActionValue.Del.
                    new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop);

                    // The records of the two deleted offers are removed; only the refused one
                    // remains.
                    Assert.Equal(new[] { "MP-UNKNOWN" }, UArtikel.GetAll(unicorn, shop, "Artikel").Select(a => a.ShopId));
                });
                Assert.Equal(new[] { "MP-4", "MP-Müsli" }, standIn.State()["deleted"].Select(d => (string)d).OrderBy(d => d));
            }
        }

        [Fact]
        public void AShopWhoseListingFailsIsNeitherComparedNorDeleted()
        {
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("meinpaket", Marketplaces.MeinPaket, true, new MeinPaketShopSettings { ShopAktiv = true, SyncArtikel = true });
                UArtikel artikel = database.AddArtikel(shop, "Artikel", "MP-5", StatusValue.Uploaded);
                // An image record attached to the article; it must survive the failed listing.
                database.AddArtikel(shop, "ArtikelBild", "bild-5", StatusValue.Archive, artikel);

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    TaskDetectGhosts.Result result = TaskDetectGhosts.CheckShop(unicorn, shop);

                    Assert.Empty(result.UArtikelBildErrors);
                    TaskDetectGhosts.Delete(unicorn, shop, result);
                    // With no listing, Delete removes nothing, so the image record is still there.
                    Assert.Single(UArtikel.GetAll(unicorn, shop, "ArtikelBild"));
                });
                // The failure is only logged, with the shop first; the test reads the shared log
                // file.
                Assert.Contains(shop + ": the shop's settings name no SyncApiUrl", File.ReadAllText(Log.FilePath));
            }
        }

        private static UShop AddShop(UnicornDatabase database, PythonStandIn standIn)
        {
            return database.AddShop("meinpaket", Marketplaces.MeinPaket, true,
                new MeinPaketShopSettings { ShopAktiv = true, SyncArtikel = true, SyncApiUrl = standIn.Url + "/sync" });
        }

        /// <summary>Offers of the products at the stand-in, as the seller's earlier upload made them.</summary>
        private static void Offer(PythonStandIn standIn, params string[] productIds)
        {
            // Each id becomes one productOffer priced 9,90; for ("MP-1", "MP-2") the upload holds
            // two offers, and an empty list sends an upload with no offers.
            string offers = string.Concat(productIds.Select(id => "<productOffer><c:productId>" + id + "</c:productId><price>9,90</price></productOffer>"));
            standIn.Send("POST", "/sync", "<uploadRequest xmlns=\"http://www.meinpaket.de/xsd/dietmar/1.0/products\" xmlns:c=\"http://www.meinpaket.de/xsd/dietmar/1.0/common\"><offers>"
                + offers + "</offers></uploadRequest>", "text/xml");
        }
    }
}
