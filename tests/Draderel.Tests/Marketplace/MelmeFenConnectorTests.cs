using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Marketplace.MelmeFen;
using Xunit;
using Connector = Draderel.Marketplace.MarketplaceConnector;

namespace Draderel.Tests.Marketplace
{
    public class MelmeFenConnectorTests
    {
        private static ShopSettings Settings(SoapStandIn standIn)
        {
            // AddItem logs in with the same username and password as these settings.
            return new ShopSettings { ShopAktiv = true, SyncBestellungen = true, ServiceUrl = standIn.Url + "/melmefen", Username = "seller", Password = "secret" };
        }

        /// <summary>Puts an item at MelmeFen through the service's own addItem (the connector's upload sends nothing).</summary>
        private static int AddItem(SoapStandIn standIn)
        {
            auctionwsdlPortType service = new ChannelFactory<auctionwsdlPortType>(new BasicHttpBinding(), new EndpointAddress(standIn.Url + "/melmefen")).CreateChannel();
            string version = "1.0", message = null, result;
            var item = new Item { item_title = "Teekanne" };
            service.addItem(ref version, out result, ref message, new global::Marketplace.MelmeFen.Login { username = "seller", password = "secret" }, ref item);
            return item.itemnum;
        }

        private static void Delete(UShop shop)
        {
            // Runs one pass of the deletion service for the shop inside a Unicorn connection.
            DatabaseConnector.DoWithUnicorn(unicorn => new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop));
        }

        [Fact]
        public void TheDeletionServiceEndsTheSaleOfAnItem()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("melmefen", Marketplaces.MelmeFen, true, Settings(standIn));
                // The itemnum, as text, is the article number the deletion service sends to end
                // the sale.
                string itemnum = AddItem(standIn).ToString();
                database.AddArtikel(shop, "Artikel", itemnum, StatusValue.Archive, action: ActionValue.Del);

                Delete(shop);

                Assert.Null(standIn.State()["melmefen"]["items"][itemnum]);
                DatabaseConnector.DoWithUnicorn(unicorn => Assert.Empty(UArtikel.GetAll(unicorn, shop, "Artikel")));
            }
        }

        [Fact]
        public void AnItemTheServiceDoesNotKnowIsLoggedAndItsRecordKept()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("melmefen", Marketplaces.MelmeFen, true, Settings(standIn));
                string unknown = (DateTime.Now.Ticks % 1000000).ToString();
                database.AddArtikel(shop, "Artikel", unknown, StatusValue.Archive, action: ActionValue.Del);

                Delete(shop);

                // The failure is written to the log file, and the article row stays (Single), so
                // the delete is not recorded as done.
                Assert.Contains("unknown item " + unknown, File.ReadAllText(Log.FilePath));
                DatabaseConnector.DoWithUnicorn(unicorn => Assert.Single(UArtikel.GetAll(unicorn, shop, "Artikel")));
            }
        }

        [Fact]
        public void AnArticleWithATitleShorterThan60CharactersFails()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("melmefen", Marketplaces.MelmeFen, true, Settings(standIn));
                // Lot_html holds the title; Teekanne is far shorter than 60 characters.
                var artikel = new Artikel { Nummer = "A-1", Menge = 4, Lot_html = new LocalizedText { Value = "Teekanne" } };
                List<ItemError> errors = null;

                Connector.Use(shop, c => c.SetArtikel(artikel, s => Assert.Fail("uploaded"), e => errors = e));

                // Exactly one error is expected. Its value is the article's Nummer and its Count
                // is the Menge of 4.
                ItemError error = Assert.Single(errors);
                Assert.Equal("Der Artikelname muss mindestens 60 Zeichen lang sein.", error.Description);
                Assert.Equal("A-1", error.ErrorValue);
                Assert.Equal(4, error.Count);
            }
        }

        [Fact]
        public void ACancellationCancelsTheSaleAndOneTheServiceDoesNotKnowIsReported()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("melmefen", Marketplaces.MelmeFen, true, Settings(standIn));
                standIn.Send("POST", "/melmefen/purchase", "{\"itemnum\": " + AddItem(standIn) + ", \"buyer\": \"Erika\"}", "application/json");
                string id = (string)standIn.State()["melmefen"]["transactions"][0]["transaction_id"];
                string cancelled = null;
                List<ItemError> errors = null;

                Connector.Use(shop, c =>
                {
                    // The known id must reach the success callback; the error callback fails the
                    // test with the first error's text.
                    c.SetStorno(new Storno(new Bestellung { Id = id }), s => cancelled = s, e => Assert.Fail(e[0].Description));
                    c.SetStorno(new Storno(new Bestellung { Id = "999" }), s => Assert.Fail("cancelled " + s), e => errors = e);
                });

                Assert.Equal(id, cancelled);
                Assert.Equal("cancelled", (string)standIn.State()["melmefen"]["transactions"][0]["status"]);
                Assert.Equal("unknown transaction 999", errors.Single().Description);
            }
        }

        [Fact]
        public void TheGetTaskFetchesTheNewSalesOnce()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                ShopSettings settings = Settings(standIn);
                UShop shop = database.AddShop("melmefen", Marketplaces.MelmeFen, true, settings);
                standIn.Send("POST", "/melmefen/purchase", "{\"itemnum\": " + AddItem(standIn) + ", \"buyer\": \"Erika\"}", "application/json");

                // The connector turns no sale into an order yet (its GetBestellung returns none): the sale is fetched, none saved.
                Assert.Equal(0, new TaskSyncBestellungGet(shop, settings).Start());

                Assert.True((bool)standIn.State()["melmefen"]["transactions"][0]["listed"]);
            }
        }
    }
}
