#define MySQL
using System;
using System.Collections.Generic;
using System.Text;
using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Common.Forms;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The Hersteller table
    /// </summary>
    public sealed class THersteller : WawiTable, ITransformable<Interface.Hersteller>
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "thersteller"; } }

        /// <summary>
        /// Gets or sets the Name property
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Homepage property
        /// </summary>
        public string Homepage { get; set; }

        /// <summary>
        /// Gets or sets the Sort property
        /// </summary>
        public byte Sort { get; set; }

        /// <summary>
        /// Gets or sets the Seo property
        /// </summary>
        public string Seo { get; set; }

        /// <summary>
        /// Gets or sets the MetaTitle property
        /// </summary>
        public string MetaTitle { get; set; }

        /// <summary>
        /// Gets or sets the MetaKeywords property
        /// </summary>
        public string MetaKeywords { get; set; }
        
        /// <summary>
        /// Gets or sets the MetaDescription property
        /// </summary>
        public string MetaDescription { get; set; }

        /// <summary>
        /// Gets or sets the Beschreibung property
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            base.RegisterColumns();

            // The string passed to GetProperty must match the property name exactly, or reflection
            // returns null for that column.
            RegisterColumn("kHersteller", "Id", COLUMN_TYPE.LONG, typeof(THersteller).GetProperty("Id"), true, true);
            RegisterColumn("cName", "Name", COLUMN_TYPE.STRING, typeof(THersteller).GetProperty("Name"));
            RegisterColumn("cHomepage", "Homepage", COLUMN_TYPE.STRING, typeof(THersteller).GetProperty("Homepage"));
            // Sort is a byte, so it holds only 0 to 255, even though nSortNr is registered as INT.
            RegisterColumn("nSortNr", "Sort", COLUMN_TYPE.INT, typeof(THersteller).GetProperty("Sort"));
            RegisterColumn("cSeo", "Seo", COLUMN_TYPE.STRING, typeof(THersteller).GetProperty("Seo"));
            RegisterColumn("cMetaTitle", "MetaTitle", COLUMN_TYPE.STRING, typeof(THersteller).GetProperty("MetaTitle"));
            // The meta and description columns use STRING_EMPTY, while name, homepage, SEO and
            // meta title use STRING.
            RegisterColumn("cMetaKeywords", "MetaKeywords", COLUMN_TYPE.STRING_EMPTY, typeof(THersteller).GetProperty("MetaKeywords"));
            RegisterColumn("cMetaDescription", "MetaDescription", COLUMN_TYPE.STRING_EMPTY, typeof(THersteller).GetProperty("MetaDescription"));
            RegisterColumn("cBeschreibung", "Beschreibung", COLUMN_TYPE.STRING_EMPTY, typeof(THersteller).GetProperty("Beschreibung"));
        }

        /// <summary>
        /// Gets a herstller
        /// </summary>
        /// <param name="wawi">The wawi DatabaseConnector</param>
        /// <param name="name">The name of the herstller</param>
        /// <returns>The herstellter created in wawi</returns>
        public static Interface.Hersteller GetHersteller(DatabaseConnector wawi, string name)
        {
            // Only Name is set on the query instance, and every other property keeps its default
            // value.
            List<THersteller> data = new THersteller()
            {
                Name = name
            }.Select(wawi);

            // No row for the name yields null instead of an exception, so callers must check for
            // null.
            if (data.Count == 0)
            {
                return null;
            }

            // When several rows share the name, only the first returned row is used.
            return data[0].Convert();
        }

        public Interface.Hersteller Convert()
        {
            return null;
        }
    }
}
