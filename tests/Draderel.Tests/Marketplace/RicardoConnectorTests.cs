/*
 * Drives the Ricardo marketplace connector end to end against a RicardoStandIn, whose State()
 * exposes the articles it holds and whose Send posts purchases and cancellations. Each test adds a
 * Ricardo shop whose ServiceUrl points at the RicardoStandIn, acts through Connector.Use or a
 * scheduler task, then checks both the RicardoStandIn's state and the local database. Tokens live
 * in two x_Connector_SerializedTokens tables keyed by the per-instance login. StoreToken seeds
 * them before a run, and RemoveTokens, called in every test's finally block, clears whatever the
 * run left, so each test starts without a stored token.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Newtonsoft.Json.Linq;
using Xunit;
using Connector = Draderel.Marketplace.MarketplaceConnector;

namespace Draderel.Tests.Marketplace
{
    public class RicardoConnectorTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own login; token rows
        /// are removed by this login, so one test never removes another's rows.
        /// </summary>
        private readonly string login = "seller-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The password must match the one given to RicardoStandIn for a login to succeed. Category
        /// 12 maps to Ricardo category 38577, and the one active payment setting offers Vorkasse
        /// and Kreditkarte. aufpreis is a fraction of the price: 0.1 adds 10 %.
        /// </summary>
        private UShop AddShop(UnicornDatabase database, RicardoStandIn standIn, string password = "secret", double aufpreis = 0)
        {
            var settings = new RicardoShopSettings
            {
                ShopAktiv = true,
                SyncBestellungen = true,
                JtlAccess = WawiDatabase.Access,
                ServiceUrl = standIn.Url,
                Guid = "6f1c2a3b-0000-4000-8000-0000000000aa",
                Login = login,
                Password = password,
                Kategorien = { ["12"] = "38577" },
                Artikel = { Aufpreis = aufpreis },
                Zahlungsarten = { new ZahlungsartEinstellung { Aktiv = true, VersandZahlungen = { new VersandZahlung { ZahlungsartenDuMarktplatz = "Vorkasse, Kreditkarte" } } } },
            };
            return database.AddShop("ricardo", Marketplaces.Ricardo, true, settings);
        }

        private static Artikel Teekanne()
        {
            // Category 12 is the one key of the shop's category map, and the upload test expects
            // the line break in the description to arrive as [br].
            return new Artikel { Name = "Teekanne", Beschreibung = "Porzellan\n1 l", ModellNr = "TK-1", KategorieId = 12, VK = 19.9 };
        }

        /// <summary>A token an earlier run stored for the shop's login, valid until <paramref name="expires"/>.</summary>
        private void StoreToken(UShop shop, string token, string expires)
        {
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                // A stored token is two rows: the value row holds the JSON with access_token and
                // expires under the login, and the other row ties that name to the connector type,
                // the shop name and Mandant 1.
                unicorn.Execute("INSERT INTO x_Connector_SerializedTokensValues (Name, Value) VALUES ('" + login + "', '{\"access_token\":\"" + token + "\",\"expires\":\"" + expires + "\"}')");
                unicorn.Execute("INSERT INTO x_Connector_SerializedTokens (Name, Value, MarketplaceConnector, ShopName, Mandant) VALUES ('" + login + "', '" + login
                    + "', 'Draderel.Marketplace.Ricardo.RicardoConnector', '" + unicorn.Escape(shop.Name) + "', '1')");
            });
        }

        private void RemoveTokens(UShop shop)
        {
            // Deletes by shop name and by login, so token rows are removed whether StoreToken
            // wrote them or the connector's own login wrote them during the test.
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                unicorn.Execute("DELETE FROM x_Connector_SerializedTokens WHERE ShopName = '" + unicorn.Escape(shop.Name) + "'");
                unicorn.Execute("DELETE FROM x_Connector_SerializedTokensValues WHERE Name = '" + login + "'");
            });
        }

        [Fact]
        public void AnUploadedArticleIsHeldAndTheDeletionServiceClosesIt()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                try
                {
                    // A token an earlier run stored, which has run out since, is not sent again.
                    StoreToken(shop, "Bearer stale", "2000-01-01T00:00:00");
                    string id = null;
                    // The success callback receives the article id Ricardo assigned, and
                    // Assert.Empty as the error callback fails the test if any item error is
                    // reported. The expired token stored above must give way to a fresh login for
                    // the upload to succeed.
                    Connector.Use(shop, c => c.AddArtikel(Teekanne(), s => id = s, Assert.Empty));

                    JToken article = standIn.State()["articles"][id];
                    Assert.Equal("open", (string)article["status"]);
                    Assert.Equal("Teekanne", (string)article["Title"]);
                    // The \n of the description arrives as [br], and category 12 arrives as 38577
                    // through the shop's Kategorien map.
                    Assert.Equal("Porzellan[br]1 l", (string)article["Description"]);
                    Assert.Equal("TK-1", (string)article["InternalReference"]);
                    Assert.Equal(38577, (int)article["CategoryId"]);
                    // The Vorkasse and Kreditkarte setting arrives as ids 1 and 3, and sorting
                    // makes the check independent of the order sent. The order import test shows
                    // id 3 coming back as Kreditkarte.
                    Assert.Equal(new[] { 1, 3 }, article["PaymentMethodIds"].Select(p => (int)p).OrderBy(p => p));

                    // Recording the article locally as archived with a delete action puts it in
                    // the deletion service's work. DelTaskAction then closes it at Ricardo and
                    // removes the local row, as the next two asserts check.
                    database.AddArtikel(shop, "Artikel", id, StatusValue.Archive, action: ActionValue.Del);
                    DatabaseConnector.DoWithUnicorn(unicorn => new global::DeletionService.DeletionService().DelTaskAction(unicorn, shop));

                    Assert.Equal("closed", (string)standIn.State()["articles"][id]["status"]);
                    DatabaseConnector.DoWithUnicorn(unicorn => Assert.Empty(UArtikel.GetAll(unicorn, shop, "Artikel")));
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }

        [Fact]
        public void TheGhostCheckCountsTheOpenArticlesAndClosesTheGhosts()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                try
                {
                    var ids = new List<string>();
                    Connector.Use(shop, c =>
                    {
                        c.AddArtikel(Teekanne(), ids.Add, Assert.Empty);
                        c.AddArtikel(Teekanne(), ids.Add, Assert.Empty);
                    });
                    // Only the first upload is recorded locally, which makes the second a ghost:
                    // open at Ricardo but unknown to the database.
                    database.AddArtikel(shop, "Artikel", ids[0], StatusValue.Archive);

                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        // ArtikelCount is 2 because both uploads are open at Ricardo. Single
                        // requires exactly one Missing error, and it must name ids[1], the
                        // unrecorded article.
                        TaskDetectGhosts.Result result = TaskDetectGhosts.CheckShop(unicorn, shop);
                        Assert.Equal(2, result.ArtikelCount);
                        Assert.Equal(ids[1], result.ArtikelErrors.Single(e => e.Value == TaskDetectGhosts.Missing).Key.Id);

                        // Delete works from the result, so only the ghost is closed and the
                        // recorded article stays open.
                        TaskDetectGhosts.Delete(unicorn, shop, result);
                    });

                    Assert.Equal("open", (string)standIn.State()["articles"][ids[0]]["status"]);
                    Assert.Equal("closed", (string)standIn.State()["articles"][ids[1]]["status"]);
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }

        [Fact]
        public void TheGetTaskBringsTheSalesInAsOrdersOnce()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                try
                {
                    string id = null;
                    Connector.Use(shop, c => c.AddArtikel(Teekanne(), s => id = s, Assert.Empty));
                    // Posts a buyer's purchase to the RicardoStandIn's own endpoint; country_id 1
                    // and payment_method_id 3 are expected back below as CH and Kreditkarte.
                    standIn.Send("POST", "/_standin/purchase", "{\"article_id\": " + id + ", \"price\": 19.9, \"payment_method_id\": 3, " +
                        "\"buyer\": {\"id\": 77, \"first_name\": \"Anna\", \"last_name\": \"Muster\", \"street\": \"Bahnhofstrasse 1\", \"zip\": \"8001\", \"city\": \"Zürich\", \"country_id\": 1}}", "application/json");
                    ShopSettings settings = null;
                    // The tasks take the settings as stored in the database, so they are loaded
                    // after AddShop has saved them.
                    DatabaseConnector.DoWithUnicorn(unicorn => settings = SettingsConnector.LoadSettings(unicorn, shop));

                    // The first run imports the one sale and returns 1; the second returns 0, so a
                    // sale already brought in is not imported again.
                    Assert.Equal(1, new TaskSyncBestellungGet(shop, settings).Start());
                    Assert.Equal(0, new TaskSyncBestellungGet(shop, settings).Start());

                    DatabaseConnector.DoWithUnicorn(unicorn =>
                    {
                        // Single fails if the sale was stored twice. The order keeps the Ricardo
                        // article id as its own id and the sale price 19.9 on its one position.
                        Bestellung order = UBestellung.GetOpen(unicorn, shop).Single().ToBestellung();
                        Assert.Equal(id, order.Id);
                        Assert.Equal("Anna Muster", order.KaeuferName);
                        Assert.Equal("Zürich", order.Ort);
                        Assert.Equal("CH", order.Land.Iso2);
                        Assert.Equal(Zahlungsart.Kreditkarte, order.Zahlungsart);
                        Assert.Equal(19.9, order.Artikel.Single().VK);
                    });
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }

        [Fact]
        public void TheRestTaskRecordsASaleCancelledAtRicardoOnce()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                try
                {
                    string id = null;
                    Connector.Use(shop, c => c.AddArtikel(Teekanne(), s => id = s, Assert.Empty));
                    // This purchase has no price and a buyer with only an id and a country; it
                    // only needs to exist as an order before it is cancelled.
                    standIn.Send("POST", "/_standin/purchase", "{\"article_id\": " + id + ", \"payment_method_id\": 3, \"buyer\": {\"id\": 78, \"country_id\": 1}}", "application/json");
                    ShopSettings settings = null;
                    DatabaseConnector.DoWithUnicorn(unicorn => settings = SettingsConnector.LoadSettings(unicorn, shop));
                    Assert.Equal(1, new TaskSyncBestellungGet(shop, settings).Start());
                    // Cancels the sale on the buyer's side after the order was imported; this is
                    // the change the rest task must pick up.
                    standIn.Send("POST", "/_standin/cancel", "{\"article_id\": " + id + ", \"by\": \"buyer\"}", "application/json");

                    // The first rest run records the one cancellation and returns 1, and the
                    // second finds nothing new and returns 0. The order is then marked Canceled.
                    Assert.Equal(1, new TaskSyncBestellungRest(shop, settings).Start());
                    Assert.Equal(0, new TaskSyncBestellungRest(shop, settings).Start());
                    DatabaseConnector.DoWithUnicorn(unicorn => Assert.True(UBestellung.Find(unicorn, shop, id).Canceled));
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }

        [Fact]
        public void AnUploadRetriedAfterARefusedTokenAddsTheSurchargeOnce()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, aufpreis: 0.1);
                try
                {
                    // A stored token Ricardo no longer knows, though it has not run out: each attempt is refused.
                    StoreToken(shop, "Bearer revoked", "2100-01-01T00:00:00");
                    Artikel artikel = Teekanne();
                    // Every attempt is refused, so the success callback must never run, and errors
                    // are ignored; what matters is what happens to artikel across the retries.
                    Connector.Use(shop, c => c.AddArtikel(artikel, s => Assert.Fail("uploaded"), e => { }));

                    // The 0.1 surcharge is applied to the price in place: 19.9 × 1.1 = 21.89. If
                    // it were applied on each of two attempts, the price would be 19.9 × 1.1 × 1.1
                    // = 24.079.
                    Assert.Equal(21.89, artikel.VK);
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }

        [Fact]
        public void ARefusedLoginIsLoggedAndNothingIsRecorded()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn, "wrong");
                try
                {
                    // With the wrong password the login is refused, and Use throws
                    // InvalidOperationException before any article is uploaded.
                    Assert.Throws<InvalidOperationException>(() => Connector.Use(shop, c => c.AddArtikel(Teekanne(), s => Assert.Fail("uploaded"), Assert.Empty)));

                    // The log file must hold the refusal message, the RicardoStandIn must hold no
                    // article, and no token row may have been saved for the shop.
                    Assert.Contains("Cannot get token!", File.ReadAllText(Log.FilePath));
                    Assert.Empty(standIn.State()["articles"]);
                    DatabaseConnector.DoWithUnicorn(unicorn => Assert.Equal("0", unicorn.getWert(
                        "SELECT COUNT(*) FROM x_Connector_SerializedTokens WHERE ShopName = '" + unicorn.Escape(shop.Name) + "'")));
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }

        [Fact]
        public void AChangeOfAnArticleTheSellerDoesNotHaveIsRefused()
        {
            using (var standIn = new RicardoStandIn(login, "secret"))
            using (var database = new UnicornDatabase())
            {
                UShop shop = AddShop(database, standIn);
                try
                {
                    List<ItemError> errors = null;
                    Artikel artikel = Teekanne();
                    // No article of this seller has Ricardo id 4711, so the change cannot succeed.
                    artikel.MarktPlatzId = 4711;
                    // The default call may retry, yet errors still holds exactly one item, and its
                    // message names the id.
                    Connector.Use(shop, c => c.SetArtikel(artikel, s => Assert.Fail("changed: " + s), e => errors = e));

                    Assert.Contains("4711 is not an open article", errors.Single().Message);

                    // Without retries the change is sent once, and refused as well.
                    errors = null;
                    // The cast reaches the overload that takes a retry flag, given false here.
                    Connector.Use(shop, c => ((global::Draderel.Marketplace.Ricardo.RicardoConnector)c).SetArtikel(artikel, s => Assert.Fail("changed: " + s), e => errors = e, false));
                    Assert.Contains("4711 is not an open article", errors.Single().Message);
                }
                finally
                {
                    RemoveTokens(shop);
                }
            }
        }
    }
}
