/*
 * Checks DeletionService's two passes over Unicorn article rows. DelTaskAction removes rows marked
 * ActionValue.Del, and InactiveTaskAction keeps rows marked ActionValue.Inactive but resets their
 * action to None. An active and an inactive shop each get a Del row, so the test also shows that
 * the inactive shop's row is left untouched.
 */
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Tests.Common;
using Xunit;

namespace Draderel.Tests.Services
{
    public class DeletionServiceTests
    {
        [Fact]
        public void DeletesAndInactivatesTheMarkedProductsOfActiveShops()
        {
            using (var database = new UnicornDatabase())
            {
                UShop shop = database.AddShop("deletion", Marketplaces.Draderel, true, new ShopSettings { ShopAktiv = true });
                UShop inactiveShop = database.AddShop("deletion-off", Marketplaces.Draderel, true, new ShopSettings { ShopAktiv = false });
                database.AddArtikel(shop, "Artikel", "to-delete", StatusValue.Archive, action: ActionValue.Del);
                database.AddArtikel(shop, "Artikel", "to-inactivate", StatusValue.Archive, action: ActionValue.Inactive);
                database.AddArtikel(shop, "Artikel", "kept", StatusValue.Archive);
                database.AddArtikel(inactiveShop, "Artikel", "not-yet", StatusValue.Archive, action: ActionValue.Del);
                var service = new global::DeletionService.DeletionService();

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    // Even with a null shop this reaches the active shop's Del row, yet the
                    // inactive shop's "not-yet" row survives.
                    service.DelTaskAction(unicorn, null);
                    service.InactiveTaskAction(unicorn, shop);

                    var rows = UArtikel.GetAll(unicorn, shop, "Artikel").ToDictionary(r => r.ShopId);
                    // The sorted keys show "to-delete" gone and "kept", which had no action, still
                    // present.
                    Assert.Equal(new[] { "kept", "to-inactivate" }, rows.Keys.OrderBy(k => k));
                    Assert.Equal(ActionValue.None, rows["to-inactivate"].Action);
                    Assert.Equal("not-yet", UArtikel.GetAll(unicorn, inactiveShop, "Artikel").Single().ShopId);
                });
            }
        }
    }
}
