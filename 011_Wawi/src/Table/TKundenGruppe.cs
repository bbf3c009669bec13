/*
 * Reads customer groups from "tkundengruppe", picks the standard group and adds one price row per
 * group for an article. GetStandard takes the group id from a "customer.group"/"standard" setting
 * when a second connector is given and the value parses as an integer. Otherwise it takes the
 * lowest-id group flagged "Y" in cStandard. AddKundenGruppen uses it for price rows left without a
 * group.
 */
using System;
using System.Linq;
using System.Data;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TKundenGruppe : WawiTable, ITransformable<Interface.Kundengruppe>
    {
        public override string TableName { get { return "tkundengruppe"; } }

        public string Name { get; set; }
        public byte Standard { get; set; }
        public byte ShopLogin { get; set; }
        public byte NettoPreise { get; set; }
        public float Rabatt { get; set; }

        protected override void RegisterColumns()
        {

            this.Columns.Add(new WawiColumn { Name = "kKundengruppe" });
            this.Columns.Add(new WawiColumn { Name = "kKundengruppe_en" });
            this.Columns.Add(new WawiColumn { Name = "cName" });
            this.Columns.Add(new WawiColumn { Name = "cStandard" });
            this.Columns.Add(new WawiColumn { Name = "nShopLogin" });
            this.Columns.Add(new WawiColumn { Name = "nNettoPreise" });
            this.Columns.Add(new WawiColumn { Name = "fRabatt" });

        }

        public static void AddKundenGruppen(DatabaseConnector wawi, Artikel artikel)
        {

            // INSERT IGNORE skips rows whose key already exists, so running this again for the
            // same article adds nothing twice, and GROUP BY yields one row per group. The cast
            // requires artikel.Reference to be a TArtikel2.
            wawi.ExecuteNonQuery("INSERT IGNORE INTO {{__TABLE_TARTIKELPREIS__}} ( kArtikel, kKundenGruppe ) (SELECT {{2}}, kKundengruppe FROM {{__TABLE_TKUNDENGRUPPE__}},{{__TABLE_TARTIKEL__}} WHERE {{0}} = {{1}} GROUP BY kKundengruppe ) ORDER BY kKundengruppe;", artikel.ArtikelID, BuildPrimaryKey(artikel.ArtikelID), BuildPrimaryKey(((TArtikel2) artikel.Reference).KArtikel));
            // Runs after the insert: price rows of this article still without a group get the
            // standard group and a net price of 0. GetStandard gets null here, so it uses the
            // cStandard lookup.
            wawi.ExecuteNonQuery("UPDATE {{__TABLE_TARTIKELPREIS__}} SET kArtikel = {{0}}, kKundenGruppe = {{1}}, fNettoPreis = 0 WHERE kKundenGruppe IS NULL AND kArtikel = {{0}}", artikel.ArtikelID, BuildPrimaryKey(TKundenGruppe.GetStandard(wawi, null).KKundenGruppe));
            wawi.ExecuteNonQuery("INSERT IGNORE INTO {{__TABLE_PTARTIKELPREIS__}} ( kGruppe ) (SELECT kKundengruppe FROM {{__TABLE_TKUNDENGRUPPE__}} GROUP BY kKundengruppe ) ORDER BY kKundengruppe;");
            wawi.ExecuteNonQuery("UPDATE {{__TABLE_PTARTIKELPREIS__}} SET kGruppe = {{0}} WHERE kGruppe IS NULL", BuildPrimaryKey(TKundenGruppe.GetStandard(wawi, null).KKundenGruppe));

        }

        /// <summary>
        /// Ignores shop and article and returns the standard group.
        /// </summary>
        public static TKundenGruppe Get(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {

            return GetStandard(wawi, unicorn);

        }

        public static TKundenGruppe GetStandard(DatabaseConnector wawi, DatabaseConnector unicorn)
        {

            if (unicorn != null)
            {

                UConfiguration configuration = ((UConfiguration[]) unicorn.ExecuteReader("SELECT * FROM {{__TABLE_UCONFIGURATION__}} WHERE {{3}} = {{0}} AND {{1}} = {{2}} GROUP BY {{3}} LIMIT 1;;", "customer.group", "standard", typeof(UConfiguration)))[0];
                int result;

                // Example: a Value of "3" loads group 3 by primary key; a Value of "abc" falls
                // through to the cStandard lookup below.
                if (configuration != null && int.TryParse(configuration.Value, out result))
                
                return (TKundenGruppe) wawi.GetByPrimaryKey(typeof(TKundenGruppe), result);

            }

            // Sorting ascending and taking one row makes the lowest kKundengruppe win when several
            // groups are flagged "Y".
            return ((TKundenGruppe[]) wawi.GetByAttribute(typeof(TKundenGruppe), new Attribute("cStandard", "Y", typeof(TKundenGruppe), wawi), Attribute.Parameterize("kKundengruppe", typeof(TKundenGruppe), Constants.ASCENDING), 1))[0];

        }

        /// <summary>
        /// Names and values come from the same Columns list in the same order, so index i of both
        /// arrays belongs to one column.
        /// </summary>
        public Interface.Kundengruppe Convert()
        {

            return new Interface.Kundengruppe(new Configuration
            {
                ID = BuildPrimaryKey(KKundenGruppe),
                Attributes = this.Columns.Select(column => column.Name).ToArray(),
                Values = this.Columns.Select(column => column.Value).ToArray(),
                Reference = this
            });

        }
    }

}
