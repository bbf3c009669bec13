/*
 * Maps tArtikelMerkmal rows, keyed by kArtikelMerkmal, and merges an article's features into its
 * attribute list for one shop language. AddMerkmale loads the rows by the article's WawiId and
 * resolves each feature and its value through WawiMerkmal. It registers the feature name in the
 * unicorn database and puts a single-language attribute in place of any attribute with the same
 * name.
 */
namespace Draderel.Wawi.JTL.Table
{
    using System.Collections.Generic;
    using System.Linq;
    using Draderel.Common.Database;
    using Draderel.Common.Database.Unicorn;
    using Draderel.Interface;

    public sealed class TArtikelMerkmal : WawiTable
    {
        public override string TableName { get { return "tArtikelMerkmal"; } }

        public override bool HasId => true;

        public int Merkmal { get; set; }

        public int MerkmalWert { get; set; }

        public int Artikel { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikelMerkmal", "Id");
            RegisterColumn("kMerkmal", "Merkmal");
            RegisterColumn("kMerkmalWert", "MerkmalWert");
            RegisterColumn("kArtikel", "Artikel");
        }

        public static void AddMerkmale(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            // Rows are looked up by WawiId, not by the article's Id.
            var models = wawi.Query<TArtikelMerkmal>("SELECT * FROM tArtikelMerkmal WHERE kArtikel = @", artikel.WawiId);
            // A null list is replaced by an empty one, which is why the list is assigned back to
            // the article at the end.
            var attributes = artikel.Attributes ?? new List<ArtikelAttribut>();
            
            foreach (var model in models)
            {
                var wawiMerkmal = WawiMerkmal.GetMerkmal(wawi, model.Merkmal);
                // Rows whose feature is unknown, or whose value has no text in the shop's
                // language, are skipped before any name is registered.
                if (wawiMerkmal == null)
                {
                    continue;
                }

                var value = WawiMerkmal.GetMerkmalWert(wawi, model.MerkmalWert, shop.Sprache);
                if (value == null)
                {
                    continue;
                }

                // set attribute name
                UAttributName.AddAttributeName(unicorn, wawiMerkmal.Name, shop);

                var existing = attributes.FirstOrDefault(merkmal => merkmal.Name == wawiMerkmal.Name);
                if (existing != null)
                {
                    // The replacement holds only the shop's language, so values in other languages
                    // for that name are dropped; a later row with the same feature name replaces
                    // an earlier one.
                    attributes.Remove(attributes.First(attribut => attribut.Name == wawiMerkmal.Name));
                }
                
                attributes.Add(new ArtikelAttribut(wawiMerkmal.Name, new Dictionary<Sprache, string>
                {
                    { shop.Sprache, value }
                }));
            }

            artikel.Attributes = attributes;
        }
    }
}
