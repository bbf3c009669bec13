/*
 * Tests how KatalogDatenConnector.GetAllKatalogDaten chooses a shop's catalogue addons and how the
 * EAN addon changes articles. Each test adds a shop through UnicornDatabase and then writes the
 * EAN portal settings and the addon list straight into tShop. The EAN tests also start a portal
 * process that serves the one product in Products. ApplyAddons works the way a host does: it gets
 * the addons, calls OnCreate on each once, then calls Apply for every article, passing the Unicorn
 * connection as both arguments.
 */
using System.Collections.Generic;
using System.Linq;
using Draderel.Addon.Katalogdaten;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Tests.Common;
using Xunit;

namespace Draderel.Tests.Addon
{
    public class KatalogDatenConnectorTests
    {
        /// <summary>
        /// One product with MPN STB-100 and manufacturer id H-1. The known article shares both
        /// values with it; the unknown one shares only the manufacturer.
        /// </summary>
        private const string Products = "[{\"Id\": \"H-1\", \"EAN\": \"4006381333931\", \"MPN\": \"STB-100\", \"Hersteller\": \"Beispielwerk\","
                                        + " \"Produktbezeichnung\": \"Stabmixer\", \"Kurzbeschreibung\": \"Stabmixer, 600 W\", \"Langbeschreibung\": \"Ein Stabmixer.\","
                                        + " \"Attribute\": {\"Leistung\": \"600 W\"}, \"Kategorie\": \"Küche\", \"PortalID\": \"K-1\", \"PortalName\": \"EAN-Portal\"}]";

        [Fact]
        public void TheEanAddonAddsThePortalsDataToArticlesThePortalKnowsAndLeavesTheOthers()
        {
            using (var portal = new EanPortalStandIn("key", Products))
            using (var database = new UnicornDatabase())
            {
                // The portal was started with key and the shop sends key, so the portal accepts
                // the shop's requests.
                UShop shop = AddShop(database, "ean", portal.Url, "key", null);
                Artikel known = Article("A-1", "STB-100", shop);
                Artikel unknown = Article("A-2", "TOA-2", shop);

                ApplyAddons(shop, known, unknown);

                // EAN, EAN_CATEGORIE and EAN_HERSTELLER_ID come from the product's EAN, Kategorie
                // and Id. Each entry of its Attribute object, here Leistung, becomes an attribute
                // of its own.
                Assert.Equal("4006381333931", known.getAttribut("EAN").Value());
                Assert.Equal("Küche", known.getAttribut("EAN_CATEGORIE").Value());
                Assert.Equal("H-1", known.getAttribut("EAN_HERSTELLER_ID").Value());
                Assert.Equal("600 W", known.getAttribut("Leistung").Value());
                // The unmatched article keeps exactly the three attributes Article gave it, in the
                // same order.
                Assert.Equal(new[] { "MPN", "EAN_ONLINE", "EAN_HERSTELLER_ID" }, unknown.Attribute_Arr.Select(a => a.Name));
            }
        }

        [Fact]
        public void NoArticleChangesWhenThePortalRefusesTheKey()
        {
            using (var portal = new EanPortalStandIn("key", Products))
            using (var database = new UnicornDatabase())
            {
                // The shop sends "wrong key" while the portal expects key, so the article must end
                // with only its own three attributes.
                UShop shop = AddShop(database, "ean-wrong-key", portal.Url, "wrong key", null);
                Artikel artikel = Article("A-1", "STB-100", shop);

                ApplyAddons(shop, artikel);

                Assert.Equal(new[] { "MPN", "EAN_ONLINE", "EAN_HERSTELLER_ID" }, artikel.Attribute_Arr.Select(a => a.Name));
            }
        }

        [Fact]
        public void AShopGetsTheAddonsItSwitchedOnAndTheEanAddonOnlyWithAKey()
        {
            using (var database = new UnicornDatabase())
            {
                // An empty API key keeps the EAN addon out, while the two connectors named in
                // cAddons are returned.
                UShop shop = AddShop(database, "icecat", "https://127.0.0.1:1", "", "IcecatConnector|CodecheckConnector");

                List<KatalogDatenConnector> addons = KatalogDatenConnector.GetAllKatalogDaten(shop, new ShopSettings());

                // Sorted, because the test does not assert the order in which GetAllKatalogDaten
                // returns the addons.
                Assert.Equal(new[] { "CodecheckConnector", "IcecatConnector" }, addons.Select(a => a.GetType().Name).OrderBy(n => n));
            }
        }

        /// <summary>An active shop with the EAN addon on for the portal and key, and the manufacturer H-1 enabled for it.</summary>
        private static UShop AddShop(UnicornDatabase database, string name, string url, string apiKey, string addons)
        {
            // The shop is inserted without stored settings. The manufacturer row's cShopArray of
            // '|id|' is the exact pattern UnicornDatabase.Dispose deletes.
            UShop shop = database.AddShop(name, Marketplaces.Draderel, true, null);
            UShop read = null;
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                // cEanActiveMember is stored as the text boolean:true. A null addons argument is
                // concatenated as an empty string.
                unicorn.Execute("UPDATE tShop SET cEanUrl = '" + url + "', cEanApiKey = '" + apiKey + "', cEanActiveMember = 'boolean:true', cAddons = '"
                                + addons + "' WHERE kShop = " + shop.Id);
                unicorn.Execute("INSERT INTO tHersteller (cName, cEanId, cShopArray) VALUES ('Beispielwerk', 'H-1', '|" + shop.Id + "|')");
                // Reread so the returned UShop carries the columns just written, not the values of
                // the object that was inserted.
                read = UShop.GetShop(unicorn, shop.Id);
            });
            return read;
        }

        private static Artikel Article(string artNr, string mpn, UShop shop)
        {
            var artikel = new Artikel { ArtNr = artNr, Shop_Used = shop };
            artikel.Attribute_Arr.Add(new ArtikelAttribut("MPN", mpn));
            artikel.Attribute_Arr.Add(new ArtikelAttribut("EAN_ONLINE", "JA"));
            artikel.Attribute_Arr.Add(new ArtikelAttribut("EAN_HERSTELLER_ID", "H-1"));
            return artikel;
        }

        /// <summary>The host's part: the shop's addons, set up once, applied to each article.</summary>
        private static void ApplyAddons(UShop shop, params Artikel[] articles)
        {
            List<KatalogDatenConnector> addons = KatalogDatenConnector.GetAllKatalogDaten(shop, new ShopSettings());
            // Single also asserts that exactly one addon, the EAN one, is set up for these shops.
            Assert.Equal("UnicornEanConnector", addons.Single().GetType().Name);
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                // OnCreate runs once for each addon before any Apply call.
                addons.ForEach(addon => addon.OnCreate(unicorn, unicorn));
                foreach (Artikel artikel in articles)
                {
                    addons.ForEach(addon => addon.Apply(unicorn, unicorn, artikel));
                }
            });
        }
    }
}
