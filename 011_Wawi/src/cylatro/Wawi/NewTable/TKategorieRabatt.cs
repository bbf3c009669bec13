/*
 * Maps the tkategorierabatt table of discounts per category, customer group and shop, and finds
 * the best discount a customer group gets across a list of categories.
 */
using System;
using System.Collections.Generic;

using Draderel.Common.Database;
using Draderel.Common.Database.SQLQuery;
using Draderel.Transfer;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKategorieRabatt : WawiTable
    {
        public override string TableName { get { return "tkategorierabatt"; } }
        public override bool HasId { get { return true; } }
        
        public Int32 Kategorie { get; set; }
        public Int32 KundenGruppe { get; set; }
        public Int32 Shop { get; set; }
        public Decimal Rabatt { get; set; }
        protected override void RegisterColumns() { }

        /// <summary>
        /// Returns the highest Rabatt among the given categories' discount rows whose KundenGruppe
        /// equals that of tKundenGruppe. It returns 0 when the list is empty or nothing matches,
        /// and because rabatt starts at 0, negative discounts never win. Example: rows of 10 (group
        /// 1) and 15 (group 2) for one category and 12 (group 1) for another give 12 for group 1.
        /// </summary>
        public static Decimal GetRabatt(DatabaseConnector wawi, List<Interface.Kategorie> kategorien, TKundenGruppe tKundenGruppe)
        {
            var simpleQuery = new SimpleSelect
                                                    {
                                                        Table = TKategorierabatt.TableName,
                                                        Joins =  
                                                                {
                                                                    new  SimpleJoin(TKundengruppe.TableName,
                                                                                    TKategorierabatt.TableName, TKundengruppe.Columns.kKundenGruppe, TKategorierabatt.Columns.kKundenGruppe,
                                                                                    EJoinDir.Left)
                                                                }
                                                    };


            decimal rabatt = 0.0m;
            foreach (var kategorie in kategorien)
            {
                // Conditions is replaced rather than appended, so each query filters on the
                // current category only.
                simpleQuery.Conditions = new List<string> { string.Format("{0}.{1} = {2}", TKategorierabatt.TableName, TKategorierabatt.Columns.kKategorie, kategorie.KategorieId) };
                foreach (var tKategorieRabatt in wawi.Query(simpleQuery))
                {
                    if (tKategorieRabatt.Rabatt < rabatt)
                        continue;
                    if (tKundenGruppe.KundenGruppe == tKategorieRabatt.KundenGruppe)
                        rabatt = tKategorieRabatt.Rabatt;
                }
            }

            return rabatt;
        }
    }
}
