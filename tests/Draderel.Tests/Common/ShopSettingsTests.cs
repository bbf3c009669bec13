/*
 * Checks that shops added through UnicornDatabase read back from the Unicorn database with their
 * settings. It covers an active shop with stored settings next to an inactive one, and a shop with
 * no stored settings, where loading depends on the required flag.
 */
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Xunit;

namespace Draderel.Tests.Common
{
    public class ShopSettingsTests
    {
        [Fact]
        public void ActiveShopsAndTheirSettingsAreReadBack()
        {
            using (var database = new UnicornDatabase())
            {
                // Only SyncArtikel and JtlAccess are set; the asserts check that the rest come
                // back at their defaults, for example SyncBestellungen false and PackageActive
                // PACKAGE_STATUS_NO.
                var settings = new ShopSettings { SyncArtikel = true, JtlAccess = new JtlAccess { Instance = @"wawi-host\JTLWAWI", Database = "eazybusiness" } };
                UShop active = database.AddShop("active", Marketplaces.Draderel, true, settings);
                database.AddShop("inactive", Marketplaces.Dummy, false, new ShopSettings());

                DatabaseConnector.DoWith(unicorn =>
                {
                    // The table may hold other shops too, so Owns keeps only this instance's
                    // prefix. Single also proves the inactive shop is left out of the active list.
                    UShop shop = UShop.GetActiveShops(unicorn, false).Single(database.Owns);
                    Assert.Equal(active, shop);
                    Assert.Equal(Marketplaces.Draderel, shop.Marketplace);

                    ShopSettings loaded = ShopSettings.Load(unicorn, shop);
                    Assert.True(loaded.SyncArtikel);
                    Assert.False(loaded.SyncBestellungen);
                    Assert.Equal("eazybusiness", loaded.JtlAccess.Database);
                    Assert.Equal(SettingsConnector.PACKAGE_STATUS_NO, loaded.PackageActive);
                }, new UnicornLogin());
            }
        }

        [Fact]
        public void AShopWithoutStoredSettingsGetsTheDefaultsUnlessTheyAreRequired()
        {
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("bare", Marketplaces.Dummy, true, null);
                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    // With no stored row, passing false gives default settings and passing true
                    // throws KeyNotFoundException.
                    Assert.False(SettingsConnector.LoadSettings(unicorn, shop, false).SyncArtikel);
                    Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => SettingsConnector.LoadSettings(unicorn, shop, true));
                });
            }
        }
    }
}
