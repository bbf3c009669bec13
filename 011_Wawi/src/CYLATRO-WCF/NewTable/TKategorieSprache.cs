/*
 * Holds one row of per-language category text in the CYLATRO database: keys to the category and
 * the language, plus name, description, URL path and title and meta texts, with platform and shop
 * numbers beside them. The table name comes from TableNames, and rows are declared to carry an Id.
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
    public sealed class TKategorieSprache : WawiTable
    {
        /// <summary>
        /// name of the CYLATRO table 
        /// </summary>
        public override string TableName { get { return TableNames.TKategorieSprache; } }
        public override bool HasId { get { return true; } }
        /// <summary>
        /// foreign key to tKategorie.kKategorie
        /// </summary>
        public int Kategorie { get; set; }
        /// <summary>
        /// foreign key to tSprache.kSprache
        /// </summary>
        public int Sprache { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public int Plattform { get; set; }
        public int Shop { get; set; }
        /// <summary>
        /// UrlPfad, TitleTag, MetaDescription and MetaKeywords are free strings, and this class
        /// sets no length or format on them.
        /// </summary>
        public string UrlPfad { get; set; }
        public string TitleTag { get; set; }
        public string MetaDescription { get; set; }
        public string MetaKeywords { get; set; }
        
        protected override void RegisterColumns()
        {
            
        }
    }
}
