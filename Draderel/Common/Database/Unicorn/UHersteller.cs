namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A manufacturer the Unicorn knows, with its id at the EAN portal and the shops it is enabled for.
    /// </summary>
    public static class UHersteller
    {
        public const string TableName = "tHersteller";

        public static readonly QueryColumn PK = new QueryColumn("kHersteller");

        public static readonly QueryColumn NAME = new QueryColumn("cName");

        public static class QueryField
        {
            public static readonly QueryColumn EAN_ID = new QueryColumn("cEanId");
        }

        /// <summary>The condition that the manufacturer is enabled for the shop.</summary>
        public static string QUERY_ENABLED_SHOP(long shopId)
        {
            return UArtikel.QUERY_SHOP_IN_LIST(shopId);
        }
    }
}
