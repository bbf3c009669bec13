/*
 * Maps rows of tArtikelAttribut onto Artikel, Name and Value, and reads one article's attributes
 * for a given marketplace as a name-to-value dictionary.
 */
namespace Draderel.Wawi.JTL.Table
{
    using System.Collections.Generic;
    using System.Linq;
    using Draderel.Common.Database;
    using Draderel.Common.Logging;
    using Draderel.Interface;

    public sealed class TArtikelAttribute : WawiTable
    {
        public override string TableName { get { return "tArtikelAttribut"; } }

        public int Artikel { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "Artikel");
            RegisterColumn("cName", "Name");
            RegisterColumn("cWertVarchar", "Value");
        }

        public static Dictionary<string, string> GetAttributes(DatabaseConnector wawi, Marketplaces marketplace, long artikelId)
        {
            string attributColumn;

            // Marketplaces other than Amazon and Ebay fall back to the plain cWertVarchar column.
            switch (marketplace)
            {
                case Marketplaces.Amazon:
                    attributColumn = "cWertAmazon";
                    break;

                case Marketplaces.Ebay:
                    attributColumn = "cWertEbay";
                    break;

                default:
                    attributColumn = "cWertVarchar";
                    break;
            }

            // The chosen column is aliased as cWertVarchar so the registered mapping fills Value
            // whatever the marketplace, and rows whose value in that column is empty are skipped;
            // ToDictionary throws ArgumentException if two rows share a cName.
            return wawi.Query<TArtikelAttribute>($"SELECT cName, {attributColumn} AS cWertVarchar FROM tArtikelAttribut WHERE kArtikel = @ AND {attributColumn} <> ''", artikelId)
                .ToDictionary<TArtikelAttribute, string, string>(
                    attribute => attribute.Name,
                    attribute => attribute.Value);
        }
    }
}
