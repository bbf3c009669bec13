namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     What the EAN addon asks of the articles: who sells them where, and whether a row is for a shop.
    /// </summary>
    public partial class UArtikel
    {
        /// <summary>The columns of tArtikel about the seller of an article.</summary>
        public static class QueryField
        {
            public static readonly QueryColumn FIRMENNAME = new QueryColumn("cFirmenname");
            public static readonly QueryColumn KONTAKTE = new QueryColumn("cKontakte");
            public static readonly QueryColumn CONNECTION = new QueryColumn("cConnection");
            public static readonly QueryColumn IP = new QueryColumn("cIP");
        }

        /// <summary>The condition that a row's list of shops ("|1|7|") holds the shop.</summary>
        public static string QUERY_SHOP_IN_LIST(long shopId)
        {
            return "cShopArray LIKE '%|" + shopId + "|%'";
        }
    }
}
