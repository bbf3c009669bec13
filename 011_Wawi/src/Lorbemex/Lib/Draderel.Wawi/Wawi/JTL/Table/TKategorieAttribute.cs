/*
 * Collects the name-value attributes of a category from tkategorieattribut, keyed by kKategorie.
 * For EBAY, GetAttributes first climbs the OberKategorie chain to build a list of ancestors, root
 * first. It then reads each one's attributes in that order into one dictionary, so a value set
 * nearer the given category replaces the same name set further up. Any other marketplace gets an
 * empty dictionary.
 */
#define MySQL
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// Represents the kategorieattribut table
    /// </summary>
    public sealed class TKategorieAttribute : WawiTable
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "tkategorieattribut"; } }

        /// <summary>
        /// Gets or sets the Kategorie property
        /// </summary>
        public int Kategorie { get; set; }

        /// <summary>
        /// Gets or sets the Name property
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Value property
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            base.RegisterColumns();

            RegisterColumn("kKategorie", "Kategorie", COLUMN_TYPE.INT, typeof(TKategorieAttribute).GetProperty("Kategorie"), true, false);
            RegisterColumn("cName", "Name", COLUMN_TYPE.STRING, typeof(TKategorieAttribute).GetProperty("Name"));
            RegisterColumn("cWert", "Value", COLUMN_TYPE.STRING, typeof(TKategorieAttribute).GetProperty("Value"));
        }

        public static Dictionary<string, string> GetAttributes(DatabaseConnector wawi, Marketplaces marketplace, TKategorie2 tKategorie)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();

            // Ordered from the topmost ancestor found down to tKategorie, which starts as the only
            // entry.
            List<TKategorie2> parents = new List<TKategorie2>();

            parents.Add(tKategorie);

            switch (marketplace)
            {
                case Marketplaces.EBAY:
                    TKategorie2 parent = parents[0];

                    // The climb ends at a row with OberKategorie 0 or less, or when the parent is
                    // not found with Aktiv Y and DelInet 0; attributes are then collected from the
                    // part of the chain found so far.
                    while (parent.OberKategorie > 0)
                    {
                        List<TKategorie2> tKategorien = new TKategorie2()
                        {
                            Aktiv = "Y",
                            DelInet = "0",
                            Id = parent.OberKategorie
                        }.Select(wawi);

                        if (tKategorien.Count == 0)
                        {
                            break;
                        }
                        else
                        {
                            // Inserting at index 0 keeps the list root first.
                            parents.Insert(0, tKategorien[0]);
                            parent = tKategorien[0];
                        }
                    }

                    foreach (TKategorie2 k in parents)
                    {
                        new TKategorieAttribute()
                        {
                            Kategorie = (int)k.Id
                        }.Select(wawi).ForEach(a =>
                        {
                            // For the chain R -> P -> C, where R sets color=red and C sets
                            // color=blue, R is read first and C last, so the result holds
                            // color=blue.
                            if (!d.ContainsKey(a.Name))
                            {
                                d.Add(a.Name, a.Value);
                            }
                            else
                            {
                                d[a.Name] = a.Value;
                            }
                        });
                    }
                   
                    break;
                // AMAZON, like any value not listed, leaves the dictionary empty.
                case Marketplaces.AMAZON:
                    break;
            }

            return d;
        }
    }
}
