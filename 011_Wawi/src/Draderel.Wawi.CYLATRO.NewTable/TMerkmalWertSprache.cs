/*
 * Maps the per-language texts of a feature value in tMerkmalWertSprache, including SEO and meta
 * fields, and looks up that text for a product feature. GetLanguage first tries the shop's lead
 * language, translated to a Wawi language id through ShopLanguage on the unicorn connection. When
 * that lookup finds nothing, it retries with language id 0.
 */
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TMerkmalWertSprache : WawiTable
    {
        public override string TableName => "tMerkmalWertSprache";
        public override bool HasId => true;

        public int MerkmalWert { get; set; }
        public int Sprache { get; set; }
        public string Wert { get; set; }
        public string Seo { get; set; }
        public string MetaTitle { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaDescription { get; set; }
        public string Beschreibung { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kMerkmalWert", "MerkmalWert");
            RegisterColumn("kSprache", "Sprache");
            RegisterColumn("cWert", "Wert");
            RegisterColumn("cSeo", "Seo");
            RegisterColumn("cMetaTitle", "MetaTitle");
            RegisterColumn("cMetaKeywords", "MetaKeywords");
            RegisterColumn("cMetaDescription", "MetaDescription");
            RegisterColumn("cBeschreibung", "Beschreibung");
        }

        public static TMerkmalWertSprache GetLanguage(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikelMerkmal tArtikelMerkmal)
        {
            TMerkmalWertSprache tMerkmalWertSprache = new TMerkmalWertSprache();
            // The key is the pair kMerkmalWert and kSprache; if the lead-language select reports
            // false, the second Select with kSprache 0 runs on the same instance.
            if (!tMerkmalWertSprache.Select(wawi, "kMerkmalWert", tArtikelMerkmal.MerkmalWert, "kSprache",
                new ShopLanguage().GetWawiId(unicorn, shop.LeadSprache)))
            {
                tMerkmalWertSprache.Select(wawi, "kMerkmalWert", tArtikelMerkmal.MerkmalWert, "kSprache", 0);
            }

            // The instance is returned whether or not either select succeeded, so callers always
            // receive an object, even when no row matched.
            return tMerkmalWertSprache;
        }
    }
}
