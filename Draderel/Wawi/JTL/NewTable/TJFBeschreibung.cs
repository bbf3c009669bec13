/*
 * Maps the table jf_Beschreibung column by column onto properties: an article's name, texts, URL
 * path and SEO fields in one language and shop. Its rows carry no Id column of their own, as HasId
 * is false.
 */
namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     An article's texts in one language, as the translations are handed on (TArtikelBeschreibung.UpdateBeschreibung):
    ///     one row per article and language (SprachISO).
    /// </summary>
    public sealed class TJFBeschreibung : WawiTable
    {
        public override string TableName => "jf_Beschreibung";

        public override bool HasId => false;

        /// <summary>
        /// Held as text, though the column kArtikel it maps names the article's key.
        /// </summary>
        public string ArtikelId { get; set; }
        public string SprachISO { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public string KurzBeschreibung { get; set; }
        public string UrlPfad { get; set; }
        public int Shop { get; set; }
        public string TitleTag { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaDescription { get; set; }

        /// <summary>
        /// The second argument of each call is the property's name as text, so renaming a property
        /// means renaming it here too.
        /// </summary>
        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "ArtikelId");
            RegisterColumn("SprachISO", "SprachISO");
            RegisterColumn("cName", "Name");
            RegisterColumn("cBeschreibung", "Beschreibung");
            RegisterColumn("cKurzBeschreibung", "KurzBeschreibung");
            RegisterColumn("cUrlPfad", "UrlPfad");
            RegisterColumn("kShop", "Shop");
            // The SEO columns map to properties with other names: cSeoTitle to TitleTag, and the
            // cSeoMeta columns to MetaKeywords and MetaDescription.
            RegisterColumn("cSeoTitle", "TitleTag");
            RegisterColumn("cSeoMetaKeywords", "MetaKeywords");
            RegisterColumn("cSeoMetaDescription", "MetaDescription");
        }
    }
}
