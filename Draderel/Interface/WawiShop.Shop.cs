using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Interface
{
    /// <summary>A shop of the Wawi as its row gives it (<see cref="TShop.Convert"/>), with the Wawi and the Unicorn's shop it serves.</summary>
    public partial class WawiShop
    {
        /// <summary>The shop of the Wawi's row.</summary>
        public WawiShop(TShop shop)
            : this(shop.Id, null)
        {
            Shop = shop;
        }

        /// <summary>The shop's row in the Wawi; null where the shop was known by its key alone.</summary>
        public TShop Shop { get; }

        /// <summary>The platform the shop is on (<see cref="TShop.Platform"/>).</summary>
        public TPlattform Plattform
        {
            get { return Shop?.Platform; }
        }

        /// <summary>The Wawi the shop is in.</summary>
        public DatabaseConnector Wawi { get; set; }

        /// <summary>The Unicorn's shop that the Wawi's shop serves.</summary>
        public UShop Active { get; set; }

        /// <summary>The settings of the Unicorn's shop.</summary>
        public Draderel.Common.Settings.ShopSettings ShopSettings { get; set; }

        /// <summary>
        ///     Sets up the Wawi's tables for the shop: gives it every customer group of the Wawi (tShopKundenGruppe) and, when
        ///     asked, every article (tArtikelShop).
        /// </summary>
        public void UpdateDraderelShopTables(bool addAllArtikelToShop)
        {
            TShopKundenGruppe.SetGroupsToShop(Wawi, Shop);
            if (addAllArtikelToShop)
            {
                Wawi.Execute("INSERT INTO tArtikelShop (kArtikel, kShop) SELECT a.kArtikel, @shop FROM tArtikel a"
                             + " WHERE NOT EXISTS (SELECT 1 FROM tArtikelShop s WHERE s.kArtikel = a.kArtikel AND s.kShop = @shop)",
                    new[] { new KeyValuePair<string, object>("@shop", Id) });
            }
        }
    }
}
