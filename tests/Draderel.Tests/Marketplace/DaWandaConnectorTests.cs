using System;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Marketplace;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Draderel.Tests.Marketplace
{
    public class DaWandaConnectorTests
    {
        /// <summary>
        /// The Item helper always sends this key. The third test gives its shop another key and
        /// expects the shop's calls to fail.
        /// </summary>
        private const string ProviderKey = "test-provider-key";

        [Fact]
        public void TheGetTaskBringsTheOrdersInAndTheSentTaskMarksTheShippedOne()
        {
            using (var standIn = new PythonStandIn("dawanda/dawanda_standin.py", ProviderKey))
            using (var database = new UnicornDatabase())
            {
                DaWandaShopSettings settings = Settings(standIn, ProviderKey);
                UShop shop = database.AddShop("dawanda", Marketplaces.DaWanda, true, settings);
                Item(standIn, "DW-ITEM-00001");
                string orderId = Order(standIn, "DW-ITEM-00001");
                // The Wawi order that the marketplace order is linked to. For example, shop.Id 12
                // gives 940012, so shops of different ids use different Wawi orders.
                int wawiId = 940000 + shop.Id;
                try
                {
                    Assert.Equal(1, new TaskSyncBestellungGet(shop, settings).Start());
                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        // Single fails if the get task saved the order twice or not at all.
                        UBestellung row = UBestellung.GetOpen(unicorn, shop).Single();
                        Bestellung bestellung = row.ToBestellung();
                        Assert.Equal(orderId, bestellung.Id);
                        Assert.Equal("DW-ITEM-00001", bestellung.Artikel.Single().Nummer);
                        Assert.Equal("Muster", bestellung.Lieferanschrift.Nachname);
                        // Links the marketplace order to the same wawiId that Ship writes the
                        // delivery note and shipment under.
                        row.WawiId = wawiId;
                        unicorn.Update(row).Execute();
                    });
                    Ship(wawiId, "00340434161094042599");

                    Assert.Equal(1, new TaskSyncBestellungSent(shop, settings).Start());

                    JToken order = standIn.State()["orders"][orderId];
                    Assert.Equal("shipped", (string)order["state"]);
                    Assert.Equal("00340434161094042599", (string)order["shipment"]["tracking_code"]);
                    Assert.Equal("GLS", (string)order["shipment"]["shipping_partner"]);
                }
                finally
                {
                    // This runs before the tLieferschein delete because its subquery reaches the
                    // shipments through those delivery notes. In the other order, the tVersand
                    // rows would stay.
                    WawiDatabase.Execute("DELETE FROM tVersand WHERE kLieferschein IN (SELECT kLieferschein FROM tLieferschein WHERE kBestellung = " + wawiId + ")");
                    WawiDatabase.Execute("DELETE FROM tLieferschein WHERE kBestellung = " + wawiId);
                }
            }
        }

        [Fact]
        public void TheDeleteActionDeletesTheItem()
        {
            using (var standIn = new PythonStandIn("dawanda/dawanda_standin.py", ProviderKey))
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("dawanda", Marketplaces.DaWanda, true, Settings(standIn, ProviderKey));
                Item(standIn, "DW-ITEM-00002");
                database.AddArtikel(shop, "Artikel", "DW-ITEM-00002", StatusValue.Archive, action: ActionValue.Del);

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop);

                    Assert.Empty(UArtikel.GetAll(unicorn, shop, "Artikel"));
                });
                Assert.Empty(standIn.State()["items"]);
            }
        }

        [Fact]
        public void WithAKeyDaWandaRefusesNothingIsRecordedAsDoneAndAShopOfAnotherKeyIsNotHindered()
        {
            using (var standIn = new PythonStandIn("dawanda/dawanda_standin.py", ProviderKey))
            using (var database = new UnicornDatabase())
            {
                DaWandaShopSettings settings = Settings(standIn, "wrong-key");
                UShop shop = database.AddShop("dawanda", Marketplaces.DaWanda, true, settings);
                Item(standIn, "DW-ITEM-00003");
                Order(standIn, "DW-ITEM-00003");
                database.AddArtikel(shop, "Artikel", "DW-ITEM-00003", StatusValue.Archive, action: ActionValue.Del);

                // With the refused key, the get task throws instead of returning a count.
                Assert.ThrowsAny<Exception>(() => new TaskSyncBestellungGet(shop, settings).Start());
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop);

                    Assert.Empty(UBestellung.GetOpen(unicorn, shop));
                    Assert.Single(UArtikel.GetAll(unicorn, shop, "Artikel"));
                });
                Assert.NotNull(standIn.State()["items"]["DW-ITEM-00003"]);

                // Beside it a shop of the right key, whose connector still sends its own key once the other's is made.
                UShop good = database.AddShop("dawanda-good", Marketplaces.DaWanda, true, Settings(standIn, ProviderKey));
                MarketplaceConnector.Use(good, connector =>
                {
                    MarketplaceConnector.Use(shop, other => { });
                    Assert.Single(connector.Bestellungen);

                    // Settings entered anew are checked with their own key.
                    Assert.False(connector.ValidateCredentials(Settings(standIn, "wrong-key")));
                    Assert.True(connector.ValidateCredentials(Settings(standIn, ProviderKey)));
                });
            }
        }

        /// <summary>
        /// ApiUrl ends in /v2/. ApiKey is the shop-key path segment that the Item helper posts to.
        /// </summary>
        private static DaWandaShopSettings Settings(PythonStandIn standIn, string providerKey)
        {
            return new DaWandaShopSettings
            {
                ShopAktiv = true, SyncBestellungen = true, ApiUrl = standIn.Url + "/v2/", ProviderKey = providerKey, ApiKey = "shop-key",
                JtlAccess = WawiDatabase.Access,
            };
        }

        /// <summary>The seller's item at the stand-in, as the seller's earlier upload made it.</summary>
        private static void Item(PythonStandIn standIn, string sku)
        {
            // Seeds through a WebClient with the fixed ProviderKey, independent of any shop's
            // settings, so the item exists even for the wrong-key shop.
            using (var client = new System.Net.WebClient())
            {
                client.Headers["X-DaWanda-Key"] = ProviderKey;
                client.Headers["Accept"] = "application/vnd.dawanda.v2+xml";
                // The item goes in as XML under new_item, with login and password in the query
                // string.
                client.UploadString(standIn.Url + "/v2/shops/shop-key/items?login=seller&password=secret",
                    "<new_item><item><sku>" + sku + "</sku><label>Kissen</label><price>19.90 EUR</price></item></new_item>");
            }
        }

        /// <summary>A buyer's order of the item at the stand-in; its id.</summary>
        private static string Order(PythonStandIn standIn, string sku)
        {
            string answer = standIn.Send("POST", "/_standin/orders", JsonConvert.SerializeObject(new
            {
                buyer = new { email = "erika@example.org" },
                shipping_address = new { firstname = "Erika", lastname = "Muster", street = "Hauptstr. 1", zip = "10115", city = "Berlin", country = "DE" },
                items = new[] { new { sku, quantity = 1 } },
            }), "application/json");
            // The returned id is what the get task later stores as the order's Id.
            return (string)JObject.Parse(answer)["id"];
        }

        /// <summary>A delivery note of the Wawi order with a sent shipment of the tracking code.</summary>
        private static void Ship(int wawiBestellung, string trackingCode)
        {
            // The second statement finds the delivery note by kBestellung. Calling Ship twice for
            // one order would add a shipment for every note of that order.
            WawiDatabase.Execute("INSERT INTO tLieferschein (kBestellung, dErstellt) VALUES (" + wawiBestellung + ", NOW())");
            WawiDatabase.Execute("INSERT INTO tVersand (kLieferschein, kLogistik, cIdentCode, dErstellt, dVersendet) SELECT kLieferschein, 3, '" + trackingCode
                + "', NOW(), NOW() FROM tLieferschein WHERE kBestellung = " + wawiBestellung);
        }
    }
}
