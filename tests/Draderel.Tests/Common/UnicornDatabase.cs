using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;

namespace Draderel.Tests.Common
{
    /// <summary>
    ///     Rows a test puts into the Unicorn database of the MariaDB stand-in, removed again when it ends.
    /// </summary>
    public sealed class UnicornDatabase : IDisposable
    {
        private readonly string prefix = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-";

        public UShop AddShop(string name, Marketplaces marketplace, bool active, ShopSettings settings)
        {
            var shop = new UShop { Name = prefix + name, Marketplace = marketplace, Active = active };
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                unicorn.Insert(shop);
                if (settings != null)
                {
                    SettingsConnector.SaveSettings(unicorn, SettingsConnector.SETTINGS_SHOP + shop.Id, settings, false);
                }
            });
            return shop;
        }

        public UArtikel AddArtikel(UShop shop, string type, string shopId, StatusValue status, UArtikel parent = null, ActionValue action = ActionValue.None)
        {
            var row = new UArtikel { Shop = shop.Id, Type = type, ShopId = shopId, Status = status, Parent = parent?.Id, Action = action };
            DatabaseConnector.DoWithUnicorn(unicorn => unicorn.Insert(row));
            return row;
        }

        public bool Owns(UShop shop)
        {
            return shop.Name.StartsWith(prefix, StringComparison.Ordinal);
        }

        public void Dispose()
        {
            DatabaseConnector.DoWithUnicorn(unicorn =>
            {
                foreach (UShop shop in UShop.GetShops(unicorn).FindAll(Owns))
                {
                    unicorn.Execute("DELETE FROM tSettings WHERE cKey = '" + SettingsConnector.SETTINGS_SHOP + shop.Id + "'");
                    unicorn.Execute("DELETE FROM tArtikel WHERE kShop = " + shop.Id);
                    unicorn.Execute("DELETE FROM tBestellungen WHERE IDShop = " + shop.Id);
                    unicorn.Execute("DELETE FROM tMD5Filetime WHERE kShop = " + shop.Id);
                    unicorn.Execute("DELETE FROM tHersteller WHERE cShopArray = '|" + shop.Id + "|'");
                    unicorn.Execute("DELETE FROM tAttribut WHERE cShopArray = '|" + shop.Id + "|'");
                    unicorn.Execute("DELETE FROM tShop WHERE kShop = " + shop.Id);
                }
            });
        }
    }
}
