namespace Draderel.WawiJtlDb.JTL
{
    /// <summary>The names of the view of the articles' attributes per platform and of its key columns.</summary>
    public static partial class typedef
    {
        public static partial class TableName
        {
            public const string ArtikelAttributSprachePlattformView = "vArtikelAttributSprachePlattform";
        }

        public static class Attribut
        {
            /// <summary>The attribute's key column, by which the view's rows are read.</summary>
            public const string Encoding = "kAttribut";
        }

        public static class TArtikel
        {
            public const string Id = "kArtikel";
        }

        public static class Shop
        {
            public const string Id = "kShop";
        }
    }
}
