/*
 * Maps the tShopKundenGruppe table linking a shop to customer groups. SetGroupsToShop walks every
 * group returned by Kundengruppe.GetAll and inserts a link only where none exists for that shop.
 * DeleteAllKundengruppen removes all of a shop's links row by row. Because existing pairs are
 * checked first, calling SetGroupsToShop again adds no duplicates.
 */
using System.Collections.Generic;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TShopKundenGruppe : WawiTable
    {
        public override string TableName
        {
            get { return "tShopKundenGruppe"; }
        }

        public override bool HasId
        {
            get
            {
                return true;
            }
        }


        public int WebShop
        {
            get;
            set;
        }

        public int KundenGruppe
        {
            get;
            set;
        }

        public bool Standard
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
            Register("kKundenGruppe");
            // The kShop column is registered under the name WebShop, which is the property
            // SetGroupsToShop fills with the shop Id.
            RegisterColumn("kShop", "WebShop");
        }

        public static void SetGroupsToShop(DatabaseConnector wawi, TShop tShop)
        {
            if (tShop == null)
                return;
            Draderel.Interface.Kundengruppe.GetAll(wawi).ForEach(p =>
                       {
                           // The filter needs both the shop Id and the group Id. A new row is
                           // created only when no existing row matches that pair.
                           if (null == Get("kShop = ?kShop AND kKundengruppe = ?kKundengruppe", wawi,
                                new Dictionary<string, object>() { 
                                 {"?kShop", tShop.Id },
                                 {"?kKundengruppe", p.KundengruppenId }
                           }))
                           {
                               var newShopKundenGruppe = new TShopKundenGruppe();
                               // AutoFill runs before the assignments, so the WebShop and
                               // KundenGruppe values set next take precedence over anything it
                               // assigns. Standard is not set by this method.
                               newShopKundenGruppe.AutoFill();
                               newShopKundenGruppe.WebShop = tShop.Id;
                               newShopKundenGruppe.KundenGruppe = p.KundengruppenId;
                               newShopKundenGruppe.Save(wawi);
                           }
                       }
            );

        }

        /// <summary>
        /// Does nothing for a null shop. Otherwise it deletes each link row matching the shop Id
        /// separately.
        /// </summary>
        public static void DeleteAllKundengruppen(DatabaseConnector wawi, TShop tShop)
        {
            if (tShop == null)
                return;
            foreach (var shopKundenGruppe in GetList("kShop = ?kShop", wawi, new Dictionary<string, object>() { 
                {"?kShop", tShop.Id }
            }))
                shopKundenGruppe.Delete(wawi);
        }
    }
}
