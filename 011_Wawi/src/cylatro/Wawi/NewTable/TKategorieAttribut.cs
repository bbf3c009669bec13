/*
 * Maps the tKategorieAttribut table, which ties an attribute to a category and a shop, and
 * collects a category's attribute values into a dictionary from name to value.
 */
using System;
using System.Collections.Generic;

using Draderel.Wawi.JTL;
using Draderel.Interface;
using Draderel.Common.Database;
using Draderel.Common.Database.SQLQuery;
using Draderel.Common.Database.Unicorn;
using Draderel.Transfer;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKategorieAttribut
        : WawiTable
    {
        public override string TableName { get { return "tKategorieAttribut"; } }
        
        public Int32 KategorieAttribut { get; set; }
        public Int32 Kategorie { get; set; }
        public Int32 Attribut { get; set; }
        public Int32 Shop { get; set; }

        protected override void RegisterColumns()
        {
        }

        /// <summary>
        /// Selects the category's attribute rows, left joined with tkategorieattributsprache on
        /// kKategorieAttribut. For each row, the row's ToString result serves as a name for a query
        /// on TAttributsprache by cName. Rows with no match are skipped; otherwise the first
        /// match's cWertVarchar becomes the value. A repeated name overwrites the earlier entry,
        /// and an empty dictionary is returned when nothing matches.
        /// </summary>
        public static Dictionary<string, string> GetAttributes(DatabaseConnector wawi, Marketplaces marketplace, TKategorie tKategorie)
        {
            var query
                = new TSelect
                    {
                        Table = new TKategorieAttribut(),
                        Joins = { new TJoin
                                        { 
                                            JoinTable = new TKategorieAttributSprache(),
                                            Relations = { new TRelation { This = "kKategorieAttribut", Other = "kKategorieAttribut" } },
                                            Direction = EJoinDir.Left
                                        }},
                        Conditions = { "tkategorieattribut.kKategorie = " + tKategorie.Id }
                    };

            var list = new Dictionary<string, string>();
            var tKategorieAttribute = wawi.Query(query);

            if (tKategorieAttribute.Count > 0)
            {
                foreach (var tKategorieAttribut in tKategorieAttribute)
                {
                    var attributname = tKategorieAttribut.ToString();
                    var sql = new TSelect
                    {
                        Table = new TAttributsprache(),
                        Args = { { "cName", attributname } }
                    };

                    var werte = wawi.Query(sql);
                    if (werte.Count == 0)
                        continue;
                    var wert = werte[0].Columns["cWertVarchar"].Value.ToString();
                    list[attributname] = wert;
                }
            }
            return list;
        }


    }
}
