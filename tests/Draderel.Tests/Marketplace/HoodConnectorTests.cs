/*
 * Tests the Hood connector and tasks against a HoodStandIn server, a UnicornDatabase and the Wawi
 * database. It covers putting up and ending auctions, TaskDetectGhosts' comparison of running
 * auctions with Unicorn records, the stock module's quantity post, order import and shipment
 * report, and the error texts of refused requests. Auctions are read from standIn.Auctions by MPN,
 * and other data from State(). PutUp puts articles up through the connector itself. Wawi rows are
 * deleted in finally blocks.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings.Shops;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Draderel.Tests.Marketplace
{
    public class HoodConnectorTests
    {
        [Fact]
        public void AnInsertedArticleIsHeldAndTheDeleteActionEndsIt()
        {
            using (var standIn = new HoodStandIn())
            using (var database = new UnicornDatabase())
            {
                // HoodStandIn.Password is the password the server accepts, while
                // AnAnswerRefusingTheLoginIsLoggedByTheRequest passes a different one.
                UShop shop = AddShop(database, standIn, HoodStandIn.Password);
                string mpn = null;
                List<ItemError> errors = null;

                MarketplaceConnector.Use(shop, connector => connector.AdddArtikel(Artikel("H-1", "12345678"), s => mpn = s, e => errors = e));

                Assert.Null(errors);
                // The returned marketplace number is the Artikelnummer itself, H-1.
                Assert.Equal("H-1", mpn);
                Assert.Equal("running", (string)standIn.Auctions["H-1"]["AUCTION_STATUS"]);
                // StandardKategoriePfad is sent as the auction's Category.
                Assert.Equal("12345678", (string)standIn.Auctions["H-1"]["Category"]);

                database.AddArtikel(shop, "Artikel", mpn, StatusValue.Archive, action: ActionValue.Del);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop);
                    Assert.Empty(UArtikel.GetAll(unicorn, shop, "Artikel"));
                });
                // Deleting ends the auction rather than removing it, so it is still held, with
                // status ended.
                Assert.Equal("ended", (string)standIn.Auctions["H-1"]["AUCTION_STATUS"]);
            }
        }

        [Fact]
        public void TheComparerCountsTheRunningAuctionsAgainstTheUnicornsRecords()
        {
            using (var standIn = new HoodStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, HoodStandIn.Password);
                PutUp(shop, "H-2", 1);
                PutUp(shop, "H-3", 1);
                PutUp(shop, "H-4", 1);
                // Ending H-4 leaves H-2 and H-3 running.
                MarketplaceConnector.Use(shop, connector => connector.DeleteeArtikel(Artikel("H-4", null), s => { }, e => { }));
                // Only H-2 gets a Unicorn record.
                database.AddArtikel(shop, "Artikel", "H-2", StatusValue.Archive);

                TaskDetectGhosts.Result result = null;
                DatabaseConnector.DoWithUnicorn(unicorn => result = TaskDetectGhosts.CheckShop(unicorn, shop));

                // ArtikelCount 2 counts the running auctions H-2 and H-3, not the ended H-4.
                Assert.Equal(2, result.ArtikelCount);
                // H-3 runs at Hood without a record, so it is the single entry flagged Missing.
                Assert.Equal("H-3", result.ArtikelErrors.Single(e => e.Value == TaskDetectGhosts.Missing).Key.ShopId);
            }
        }

        [Fact]
        public void TheStockModuleSetsTheWawisQuantityAtThePriceTheAuctionHas()
        {
            using (var standIn = new HoodStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, HoodStandIn.Password);
                // PutUp puts H-5 up with quantity 2, so only the stock module can bring it to
                // 1234.
                PutUp(shop, "H-5", 2);
                UArtikel row = database.AddArtikel(shop, "Artikel", "H-5", StatusValue.Archive);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    // The Wawi article id is derived from the shop, where shop 5 gives 940005. The
                    // stock row below uses it as kArtikel.
                    row.WawiId = 940000 + shop.Id;
                    unicorn.Update(row).Execute();
                });
                // 1234 available in warehouse 1 is the quantity the auction should get.
                WawiDatabase.Execute("INSERT INTO vLagerbestandEx (kArtikel, kWarenLager, fVerfuegbar) VALUES (" + row.WawiId + ", 1, 1234)");
                try
                {
                    DatabaseConnector.DoWithUnicorn(unicorn => ServiceUtils.ExecuteStockModule(1, unicorn, shop, null, true, false));

                    Assert.Equal(1234, (int)standIn.Auctions["H-5"]["quantity"]);
                    // The price stays at the 9.9 set by PutUp.
                    Assert.Equal(9.9, (double)standIn.Auctions["H-5"]["price"]);
                }
                finally
                {
                    WawiDatabase.Execute("DELETE FROM vLagerbestandEx WHERE kArtikel = " + row.WawiId);
                }
            }
        }

        [Fact]
        public void TheGetTaskBringsTheOrdersInOnceAndTheSentTaskTellsHoodTheTrackingCode()
        {
            using (var standIn = new HoodStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, HoodStandIn.Password);
                // The tasks get settings with only ShopAktiv and SyncBestellungen set, while the
                // shop itself holds the settings AddShop stored.
                var settings = new HoodShopSettings { ShopAktiv = true, SyncBestellungen = true };
                PutUp(shop, "H-6", 3);
                // The order is placed for HoodStandIn.User, and the server answers with the new
                // order's orderID.
                string orderId = (string)standIn.Post("/_standin/orders", new
                {
                    user = HoodStandIn.User,
                    buyer = new { firstName = "Erika", lastName = "Muster", email = "erika@example.org", address = "Hauptstr. 1", zip = "10115", city = "Berlin" },
                    items = new[] { new { MPN = "H-6", quantity = 2 } },
                })["orderID"];
                // The Wawi order id is derived from the shop, so shop 5 gives 950005. It links the
                // record, the delivery note and the cleanup.
                int wawiId = 950000 + shop.Id;
                try
                {
                    Assert.Equal(1, new TaskSyncBestellungGet(shop, settings).Start());
                    // The second run reports 0, so an imported order is not brought in again.
                    Assert.Equal(0, new TaskSyncBestellungGet(shop, settings).Start());
                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        UBestellung row = UBestellung.GetOpen(unicorn, shop).Single();
                        Assert.Equal(orderId, row.ShopId);
                        // The position keeps the ordered quantity 2.
                        Assert.Equal(2, row.ToBestellung().Bestellposition.Single().Anzahl);
                        Assert.Equal(Marketplaces.Hood, row.ToBestellung().MarktPlatz);
                        row.WawiId = wawiId;
                        unicorn.Update(row).Execute();
                    });
                    WawiDatabase.Execute("INSERT INTO tLieferschein (kBestellung, dErstellt) VALUES (" + wawiId + ", NOW())");
                    // The shipment is selected onto the note just written. kLogistik 3 is what the
                    // order later shows as carrier GLS.
                    WawiDatabase.Execute("INSERT INTO tVersand (kLieferschein, kLogistik, cIdentCode, dErstellt, dVersendet) SELECT kLieferschein, 3, 'TRACK-77', NOW(), NOW() FROM tLieferschein WHERE kBestellung = " + wawiId);

                    Assert.Equal(1, new TaskSyncBestellungSent(shop, settings).Start());

                    // The state keeps orders per seller, under HoodStandIn.User.
                    JToken order = standIn.State()["sellers"][HoodStandIn.User]["orders"][orderId];
                    Assert.Equal("shipped", (string)order["status"]);
                    Assert.Equal("TRACK-77", (string)order["trackingCode"]);
                    Assert.Equal("GLS", (string)order["carrier"]);
                }
                finally
                {
                    WawiDatabase.Execute("DELETE FROM tVersand WHERE kLieferschein IN (SELECT kLieferschein FROM tLieferschein WHERE kBestellung = " + wawiId + ")");
                    WawiDatabase.Execute("DELETE FROM tLieferschein WHERE kBestellung = " + wawiId);
                }
            }
        }

        [Fact]
        public void AStockPostHoodRefusesReportsHoodsErrorText()
        {
            using (var standIn = new HoodStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, HoodStandIn.Password);
                List<ItemError> errors = null;

                MarketplaceConnector.Use(shop, connector => connector.SetArtikelQuick(Artikel("H-UNKNOWN", null), s => { }, e => errors = e));

                // Hood's refusal text is passed through as the single error's Message.
                Assert.Contains("No auction of MPN 'H-UNKNOWN'", errors.Single().Message);
            }
        }

        [Fact]
        public void AnAnswerRefusingTheLoginIsLoggedByTheRequest()
        {
            using (var standIn = new HoodStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, "wrong");
                // The log file's length before the call, or 0 if the file does not exist yet,
                // marks where this test's entries begin.
                long logged = File.Exists(Log.FilePath) ? new FileInfo(Log.FilePath).Length : 0;

                // With the wrong password the login is refused, and the comparer reports 0
                // articles instead of throwing.
                DatabaseConnector.DoWithUnicorn(unicorn => Assert.Equal(0, TaskDetectGhosts.CheckShop(unicorn, shop).ArtikelCount));

                string log;
                // FileShare.ReadWrite lets the file be opened while another handle has it open for
                // writing.
                using (var reader = new StreamReader(new FileStream(Log.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Skipping to the earlier length means only the entries written during this
                    // test are read.
                    reader.BaseStream.Seek(logged, SeekOrigin.Begin);
                    log = reader.ReadToEnd();
                }
                Assert.Contains("HoodRequest::Send Exception :: FunctionName: GetAuctionList", log);
                // The entry must name both the failing request and the HTTP 403 status.
                Assert.Contains("(403) Forbidden", log);
            }
        }

        private static UShop AddShop(UnicornDatabase database, HoodStandIn standIn, string password)
        {
            // SyncArtikel is on, and ApiUrl, Username and Password point the connector at the
            // server with the given password.
            return database.AddShop("hood", Marketplaces.Hood, true, new HoodShopSettings
            {
                ShopAktiv = true, SyncArtikel = true, ApiUrl = standIn.Url, Username = HoodStandIn.User, Password = password, JtlAccess = WawiDatabase.Access
            });
        }

        private static Artikel Artikel(string nummer, string kategorie)
        {
            // Every article has weight 1 and price 9.9. A null kategorie leaves
            // StandardKategoriePfad unset.
            return new Artikel { Artikelnummer = nummer, Gewicht = "1", Preis = 9.9m, StandardKategoriePfad = kategorie };
        }

        /// <summary>Puts the article up at Hood through the connector, with the quantity to sell at 9.90.</summary>
        private static void PutUp(UShop shop, string nummer, int menge)
        {
            Artikel artikel = Artikel(nummer, "12345678");
            artikel.Menge = menge;
            // Adds the article and then sets it again with SetArtikelQuick, failing the test on
            // any error from either call.
            MarketplaceConnector.Use(shop, connector =>
            {
                connector.AdddArtikel(artikel, s => { }, e => Assert.Empty(e));
                connector.SetArtikelQuick(artikel, s => { }, e => Assert.Empty(e));
            });
        }
    }
}
