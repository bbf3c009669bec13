using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Stock;
using Draderel.Common.Database.Unicorn;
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
    public class HitmeisterConnectorTests
    {
        [Fact]
        public void AnUploadedArticleIsListedAndTheDeleteActionRemovesIt()
        {
            using (var standIn = new PythonStandIn("hitmeister/hitmeister_standin.py"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                // Menge 3 and VK 12.5 are expected back as the listing's quantity and price.
                var artikel = new Artikel { Artikelnummer = "HM/1", VK = 12.5, Versandklasse = "Paket", Menge = 3, Gewicht = "1" };
                artikel.EAN = "4006381333931";
                string sku = null;
                List<ItemError> errors = null;

                // AdddArtikel reports through callbacks: the sku on success, a list of errors on
                // failure. Both are captured for the asserts.
                MarketplaceConnector.Use(shop, connector => connector.AdddArtikel(artikel, s => sku = s, e => errors = e));

                Assert.Null(errors);
                Assert.Equal("HM_1", sku);
                JToken listing = standIn.State()["listings"]["HM_1"];
                Assert.Equal(12.5, (double)listing["price"]);
                Assert.Equal(3, (int)listing["quantity"]);

                // The row uses the returned sku, so DelTaskAction deletes the same listing the
                // upload made.
                database.AddArtikel(shop, "Artikel", sku, StatusValue.Archive, action: ActionValue.Del);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop);
                    Assert.Empty(UArtikel.GetAll(unicorn, shop, "Artikel"));
                });
                Assert.Empty(standIn.State()["listings"]);

                // A delete the marketplace does not answer is reported as such.
                standIn.Dispose();
                MarketplaceConnector.Use(shop, connector => connector.DeleteArtikel(artikel, s => Assert.Fail("deleted"), e => errors = e));
                // The single error carries the ServerOffline code.
                Assert.Equal(ErrorMessage.ServerOffline.Code, errors.Single().Code);
            }
        }

        [Fact]
        public void TheStockModulePostsTheWawisQuantity()
        {
            using (var standIn = new PythonStandIn("hitmeister/hitmeister_standin.py"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                // Seeds the listing with quantity 5 and price 9.9. A quantity of 7 afterwards can
                // therefore only come from the Wawi stock.
                List("HM-2", standIn);
                UArtikel row = database.AddArtikel(shop, "Artikel", "HM-2", StatusValue.Archive);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    // Links the article to Wawi article 910000 + shop.Id (for example 910004 for
                    // shop 4), which is the kArtikel the stock row below is written for.
                    row.WawiId = 910000 + shop.Id;
                    unicorn.Update(row).Execute();
                });
                // Seven available in warehouse 1 for that kArtikel.
                WawiDatabase.Execute("INSERT INTO vLagerbestandEx (kArtikel, kWarenLager, fVerfuegbar) VALUES (" + row.WawiId + ", 1, 7)");
                try
                {
                    DatabaseConnector.DoWithUnicorn(unicorn => ServiceUtils.ExecuteStockModule(1, unicorn, shop, null, true, false));

                    JToken listing = standIn.State()["listings"]["HM-2"];
                    // The quantity follows the Wawi, while the price stays the 9.9 that List set.
                    Assert.Equal(7, (int)listing["quantity"]);
                    Assert.Equal(9.9, (double)listing["price"]);
                }
                finally
                {
                    // Removes the stock row even when an assertion fails, so a later run starts
                    // without it.
                    WawiDatabase.Execute("DELETE FROM vLagerbestandEx WHERE kArtikel = " + row.WawiId);
                }
            }
        }

        [Fact]
        public void AStockPostTheMarketplaceRefusesIsNotRecorded()
        {
            using (var standIn = new PythonStandIn("hitmeister/hitmeister_standin.py"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                UArtikel row = database.AddArtikel(shop, "Artikel", "HM-NOT-LISTED", StatusValue.Archive);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    row.WawiId = 930000 + shop.Id;
                    unicorn.Update(row).Execute();
                });
                WawiDatabase.Execute("INSERT INTO vLagerbestandEx (kArtikel, kWarenLager, fVerfuegbar) VALUES (" + row.WawiId + ", 1, 4)");
                try
                {
                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        ServiceUtils.ExecuteStockModule(1, unicorn, shop, null, true, false);

                        // No UMD5Filetime row for the shop means the refused post was not recorded
                        // as done.
                        Assert.Empty(unicorn.Select<UMD5Filetime>().Where(UMD5Filetime.ShopColumn, shop.Id).Execute());
                    });
                    // The refused post did not create a listing either.
                    Assert.Empty(standIn.State()["listings"]);

                    // Nor one to a marketplace that does not answer.
                    standIn.Dispose();
                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        ServiceUtils.ExecuteStockModule(1, unicorn, shop, null, true, false);

                        Assert.Empty(unicorn.Select<UMD5Filetime>().Where(UMD5Filetime.ShopColumn, shop.Id).Execute());
                    });
                }
                finally
                {
                    WawiDatabase.Execute("DELETE FROM vLagerbestandEx WHERE kArtikel = " + row.WawiId);
                }
            }
        }

        [Fact]
        public void TheGetTaskBringsTheOrdersInOnce()
        {
            using (var standIn = new PythonStandIn("hitmeister/hitmeister_standin.py"))
            using (var database = new UnicornDatabase())
            {
                // Unlike AddShop, these settings turn order sync on.
                var settings = new HitmeisterShopSettings { ShopAktiv = true, SyncBestellungen = true, ApiUrl = standIn.Url, JtlAccess = WawiDatabase.Access };
                UShop shop = database.AddShop("hitmeister", Marketplaces.Hitmeister, true, settings);
                // Appending shop.Id makes the sku differ per shop (for example HM-3-7), so the
                // tArtikel row below and its cleanup only touch this test's article.
                string sku = List("HM-3-" + shop.Id, standIn);
                string orderId = Order(standIn, sku, 2);
                // Writes the article number into the Wawi's tArtikel; the finally block deletes it
                // by the same cArtNr.
                WawiDatabase.Execute("INSERT INTO tArtikel (cArtNr) VALUES ('" + sku + "')");
                try
                {
                    // The connector sees exactly one order before the task runs.
                    MarketplaceConnector.Use(shop, connector => Assert.Single(connector.Bestellungen));
                    // The first run brings the order in and reports 1. The second run brings none
                    // and reports 0, so the order is saved only once.
                    Assert.Equal(1, new TaskSyncBestellungGet(shop, settings).Start());
                    Assert.Equal(0, new TaskSyncBestellungGet(shop, settings).Start());

                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        Bestellung bestellung = UBestellung.GetOpen(unicorn, shop).Single().ToBestellung();
                        Assert.Equal(orderId, bestellung.Id);
                        Artikel position = bestellung.Artikel.Single();
                        Assert.Equal(sku, position.Nummer);
                        // Menge follows the quantity 2 passed to Order.
                        Assert.Equal(2, position.Menge);
                        // MwSt is expected as 19, although Order sends no tax rate.
                        Assert.Equal(19, position.MwSt);
                        // ZlName holds the full_name that Order sends.
                        Assert.Equal("Erika Muster", bestellung.Zahlungsliste["ZlName"]);
                    });
                }
                finally
                {
                    WawiDatabase.Execute("DELETE FROM tArtikel WHERE cArtNr = '" + sku + "'");
                }
            }
        }

        [Fact]
        public void TheSentTaskHandsTheShipmentsOnWithTheirCarriersAndGoesOnPastOnesTheWawiOrTheMarketplaceRefuseAndAnUnknownOne()
        {
            using (var standIn = new PythonStandIn("hitmeister/hitmeister_standin.py"))
            using (var database = new UnicornDatabase())
            {
                var settings = new HitmeisterShopSettings { ShopAktiv = true, SyncBestellungen = true, ApiUrl = standIn.Url, JtlAccess = WawiDatabase.Access };
                UShop shop = database.AddShop("hitmeister", Marketplaces.Hitmeister, true, settings);
                string sku = List("HM-4-" + shop.Id, standIn);
                // Four orders of the same listing. Their ids decide below which Wawi order each
                // one is linked to.
                string refused = Order(standIn, sku);
                string taken = Order(standIn, sku);
                string dhl = Order(standIn, sku);
                string express = Order(standIn, sku);
                WawiDatabase.Execute("INSERT INTO tArtikel (cArtNr) VALUES ('" + sku + "')");
                // Each shop gets a block of ten Wawi ids. For example, shop.Id 3 gives 920030, and
                // the orders use 920031 to 920036.
                int wawiId = 920000 + shop.Id * 10;
                try
                {
                    DatabaseConnector.DoWithUnicorn(unicorn => unicorn.Insert(new UBestellung { Shop = shop.Id, ShopId = "M-CARRIER-15", WawiId = wawiId + 6, Created = System.DateTime.Now }));
                    new TaskSyncBestellungGet(shop, settings).Start();
                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        // Only rows the get task just saved have WawiId 0. The row inserted by
                        // hand already has one and is skipped.
                        foreach (UBestellung row in UBestellung.GetOpen(unicorn, shop).Where(r => r.WawiId == 0))
                        {
                            // refused goes to +1, taken to +2, dhl to +4, and any other (here
                            // express) to +5. The offsets +3 and +6 belong to the rows inserted by
                            // hand.
                            row.WawiId = wawiId + (row.ShopId == refused ? 1 : row.ShopId == taken ? 2 : row.ShopId == dhl ? 4 : 5);
                            unicorn.Update(row).Execute();
                        }
                    });
                    DatabaseConnector.DoWithUnicorn(unicorn => unicorn.Insert(new UBestellung { Shop = shop.Id, ShopId = "M-UNKNOWN", WawiId = wawiId + 3, Created = System.DateTime.Now }));
                    Ship(wawiId + 6, "00340434161094042550", 15, "Unbekannt");
                    Ship(wawiId + 1, "x1");
                    Ship(wawiId + 2, "00340434161094042557");
                    Ship(wawiId + 3, "00340434161094042558");
                    Ship(wawiId + 4, "0034 0434 1610 9404 2559", 1, "DHL");
                    Ship(wawiId + 5, "00340434161094042560", 2, "DHL Express");

                    // Six shipments are written and the task is expected to report 5. The run does
                    // not stop at the shipments that fail.
                    Assert.Equal(5, new TaskSyncBestellungSent(shop, settings).Start());

                    JObject state = standIn.State();
                    var shipments = state["shipments"].ToDictionary(t => (string)t["order_number"]);
                    // Only taken, dhl and express get shipments. refused and the two ids inserted
                    // by hand do not appear.
                    Assert.Equal(new[] { dhl, taken, express }.OrderBy(o => o), shipments.Keys.OrderBy(o => o));
                    Assert.Equal("00340434161094042557", (string)shipments[taken]["tracking_number"]);
                    // The carrier decides the service key. kLogistik 3 with the default carrier
                    // text gives GLS_PAKET, the dhl order's carrier gives DHL_PAKET, and the
                    // express order's carrier gives NONE.
                    Assert.Equal("GLS_PAKET", (string)shipments[taken]["shipping_service_key"]);
                    Assert.Equal("00340434161094042559", (string)shipments[dhl]["tracking_number"]);
                    Assert.Equal("DHL_PAKET", (string)shipments[dhl]["shipping_service_key"]);
                    Assert.Equal("NONE", (string)shipments[express]["shipping_service_key"]);
                    Assert.Equal("sent", (string)state["orders"][taken]["state"]);
                }
                finally
                {
                    WawiDatabase.Execute("DELETE FROM tArtikel WHERE cArtNr = '" + sku + "'");
                    // tVersand is deleted first, because its subquery reaches the shipments
                    // through the delivery notes that the next statement deletes. The range +1 to
                    // +6 covers all six orders.
                    WawiDatabase.Execute("DELETE FROM tVersand WHERE kLieferschein IN (SELECT kLieferschein FROM tLieferschein WHERE kBestellung BETWEEN " + (wawiId + 1) + " AND " + (wawiId + 6) + ")");
                    WawiDatabase.Execute("DELETE FROM tLieferschein WHERE kBestellung BETWEEN " + (wawiId + 1) + " AND " + (wawiId + 6));
                }
            }
        }

        /// <summary>
        /// Settings without SyncBestellungen, for the tests that do not fetch orders.
        /// </summary>
        private static UShop AddShop(UnicornDatabase database, PythonStandIn standIn)
        {
            return database.AddShop("hitmeister", Marketplaces.Hitmeister, true,
                new HitmeisterShopSettings { ShopAktiv = true, ApiUrl = standIn.Url, JtlAccess = WawiDatabase.Access });
        }

        /// <summary>Lists the article at the stand-in, as a seller did before.</summary>
        private static string List(string sku, PythonStandIn standIn)
        {
            standIn.Post("/listing/set/" + sku, new
            {
                purpose = "put_online", price = 9.9, quantity = 5, min_dispatch_in_days = 1, max_dispatch_in_days = 3,
                shipping_profile = "Paket", shipping_service = "MARKETPLACE", listing_type = "F", hit_item = 0, active = true,
            });
            return sku;
        }

        /// <summary>A buyer's order of the article at the stand-in; its id.</summary>
        private static string Order(PythonStandIn standIn, string sku, int quantity = 1)
        {
            return (string)standIn.Post("/_standin/orders", new
            {
                buyer = new { id_buyer = 7, email = "erika@example.org" },
                full_name = "Erika Muster",
                address = new { street = "Hauptstr. 1", zip = "10115", city = "Berlin", country = "DE" },
                items = new[] { new { sku, quantity } },
                payment_method = "PayPal",
                carrier = "DHL",
                delivery_speed = "Standard",
            })["id"];
        }

        /// <summary>A delivery note of the Wawi order with a sent shipment of the tracking code, by GLS (kLogistik 3) or the carrier given.</summary>
        private static void Ship(int wawiBestellung, string trackingCode, int logistik = 3, string logistiker = "GLS")
        {
            // The second statement finds the delivery note by kBestellung. Each call must
            // therefore use a Wawi order id that no other Ship call in the test uses, or it adds a
            // shipment for every note of that order.
            WawiDatabase.Execute("INSERT INTO tLieferschein (kBestellung, dErstellt) VALUES (" + wawiBestellung + ", NOW())");
            WawiDatabase.Execute("INSERT INTO tVersand (kLieferschein, kLogistik, cLogistiker, cIdentCode, dErstellt, dVersendet) SELECT kLieferschein, " + logistik
                + ", '" + logistiker + "', '" + trackingCode + "', NOW(), NOW() FROM tLieferschein WHERE kBestellung = " + wawiBestellung);
        }
    }
}
