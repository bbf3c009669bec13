using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>A feature (Merkmal) of the Wawi's articles (tMerkmal), and its values' texts per language.</summary>
    public sealed class WawiMerkmal : WawiTable
    {
        public override string TableName { get { return "tMerkmal"; } }

        public string Name { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kMerkmal", nameof(Id), true);
            RegisterColumn("cName", nameof(Name));
        }

        /// <summary>The feature of the id (tMerkmal.kMerkmal); null when the Wawi does not know it.</summary>
        public static WawiMerkmal GetMerkmal(DatabaseConnector wawi, int merkmal)
        {
            return wawi.SelectRow<WawiMerkmal>(merkmal);
        }

        /// <summary>The text of the feature's value (tMerkmalWert.kMerkmalWert) in the language; null when it has none.</summary>
        public static string GetMerkmalWert(DatabaseConnector wawi, int merkmalWert, Sprache sprache)
        {
            return wawi.Query<TMerkmalWertSprache>("SELECT * FROM tMerkmalWertSprache WHERE kMerkmalWert = @ AND kSprache = @", merkmalWert, sprache.Id)
                .Select(wert => wert.Wert).FirstOrDefault();
        }
    }
}
