/*
 * Runs MarketplaceConnector for an Auvito shop against a local SoapStandIn server and a
 * UnicornDatabase, then reads the server's State() to check the effects. An uploaded article
 * becomes an auction that SetArtikel renames and the DeletionService ends. An article lacking name
 * and price is refused before any request. An auction the service does not know is logged and its
 * record kept, while the next one is still ended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Tests.Common;
using Xunit;
using Connector = Draderel.Marketplace.MarketplaceConnector;

namespace Draderel.Tests.Marketplace
{
    public class AuvitoConnectorTests
    {
        private static UShop AddShop(UnicornDatabase database, SoapStandIn standIn)
        {
            // The service URL is the server's base URL plus /auvito, the same key under which
            // State() keeps this marketplace's data.
            var settings = new ShopSettings { ShopAktiv = true, ServiceUrl = standIn.Url + "/auvito", Username = "seller", Password = "secret" };
            return database.AddShop("auvito", Marketplaces.Auvito, true, settings);
        }

        private static void Delete(UShop shop)
        {
            DatabaseConnector.DoWithUnicorn(unicorn => new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop));
        }

        [Fact]
        public void AnUploadedArticleIsAnAuctionTheDeletionServiceEnds()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                string id = null;
                // Assert.Empty as the error callback fails the test on any reported error, and the
                // success callback captures the auction id that the later steps use.
                Connector.Use(shop, c => c.AddArtikel(new Artikel { Name = "Teekanne", Beschreibung = "Porzellan", Preis = 19.9m, Menge = 3 }, s => id = s, Assert.Empty));

                var auction = standIn.State()["auvito"]["auctions"][id];
                Assert.Equal("Teekanne", (string)auction["ItemName"]);
                Assert.Equal(3, (int)auction["ItemCount"]);
                Assert.Equal(19.9, (double)auction["BuyNowPrice"]);

                Connector.Use(shop, c => c.SetArtikel(new Artikel { MarketplaceArtNr = id, Name = "Teekanne 1 l", Preis = 21m, Menge = 2 }, s => Assert.Equal(id, s), Assert.Empty));
                Assert.Equal("Teekanne 1 l", (string)standIn.State()["auvito"]["auctions"][id]["ItemName"]);

                // An archived record with ActionValue.Del is what the DeletionService picks up.
                // Delete then ends the auction and removes the record, as the two asserts below
                // check.
                database.AddArtikel(shop, "Artikel", id, StatusValue.Archive, action: ActionValue.Del);
                Delete(shop);

                Assert.Null(standIn.State()["auvito"]["auctions"][id]);
                DatabaseConnector.DoWithUnicorn(unicorn => Assert.Empty(UArtikel.GetAll(unicorn, shop, "Artikel")));
            }
        }

        [Fact]
        public void AnArticleWithoutNameOrPriceIsRefusedBeforeTheService()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                List<ItemError> errors = null;
                // Neither Name nor Preis is set, so two errors come back and the success callback,
                // which would fail the test, is never called. The empty auctions show that no
                // request reached the service.
                Connector.Use(shop, c => c.AddArtikel(new Artikel { Artikelnummer = "A-1", Menge = 1 }, s => Assert.Fail("uploaded"), e => errors = e));

                Assert.Equal(2, errors.Count);
                Assert.Empty(standIn.State()["auvito"]["auctions"]);
            }
        }

        [Fact]
        public void AnAuctionTheServiceDoesNotKnowIsLoggedAndItsRecordKeptAndTheNextIsStillEnded()
        {
            using (var standIn = new SoapStandIn())
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                string unknown = "0" + DateTime.Now.Ticks % 1000000; // first by id and by name: the row before the known one
                database.AddArtikel(shop, "Artikel", unknown, StatusValue.Archive, action: ActionValue.Del);
                string id = null;
                Connector.Use(shop, c => c.AddArtikel(new Artikel { Name = "Tasse", Preis = 5m, Menge = 1 }, s => id = s, Assert.Empty));
                database.AddArtikel(shop, "Artikel", id, StatusValue.Archive, action: ActionValue.Del);

                Delete(shop);

                // The log writes the id as a number, so the leading zero is dropped: if the ticks
                // end in 123456, the record is 0123456 and the log says unknown item 123456.
                Assert.Contains("unknown item " + long.Parse(unknown), File.ReadAllText(Log.FilePath));
                Assert.Null(standIn.State()["auvito"]["auctions"][id]);
                // The unknown auction's record stays while the known one's is gone, which leaves
                // exactly one row.
                DatabaseConnector.DoWithUnicorn(unicorn => Assert.Equal(unknown, UArtikel.GetAll(unicorn, shop, "Artikel").Single().ShopId));
            }
        }
    }
}
