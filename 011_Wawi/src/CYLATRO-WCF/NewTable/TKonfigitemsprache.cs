/*
 * Holds the per-language name and description of a configurable item, keyed by the item and a
 * language, with rows declared to carry an Id. A static GetLanguage takes connectors for the Wawi
 * and Unicorn databases, a shop and a TKonfigitem, and its return type is this row type.
 */
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using System.Data.SqlClient;
using Draderel.Common.Database.WaWi1_8;
using Draderel.Utils.Extension;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKonfigitemsprache : WawiTable
    {
        /// <summary>
        /// name of the CYLATRO table 
        /// </summary>
        public override string TableName { get { return TableNames.TKonfigitemsprache; } }
        public override bool HasId { get { return true; } }
        public string Konfigitem { get; set; }
        /// <summary>
        /// foreign key to tSprache.kSprache
        /// </summary>
        public int Sprache { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }

        public static TKonfigitemsprache GetLanguage(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TKonfigitem tKonfigitem)
        {
            return null;
        }

        protected override void RegisterColumns()
        {
            
        }
    }
}
