namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The shop's settings for the addons: columns of tShop that the addons read by name.
    /// </summary>
    public partial class UShop
    {
        /// <summary>Who a shop id stands for.</summary>
        public enum Identect
        {
            /// <summary>The Unicorn itself, with the Wawi's languages.</summary>
            UNICORN = 0,
        }

        /// <summary>The columns of tShop that the EAN addon reads.</summary>
        public static class QueryField
        {
            public static readonly QueryColumn ACTIVE = new QueryColumn("nAktiv");
            public static readonly QueryColumn EAN_APIKEY = new QueryColumn(Shops.EAN_APIKEY);
            public static readonly QueryColumn EAN_AUFIO = new QueryColumn("cEanAufio");
            public static readonly QueryColumn EAN_ACTIVEMEMBER = new QueryColumn("cEanActiveMember");
            public static readonly QueryColumn EAN_INTERVALL = new QueryColumn("cEanIntervall");
            public static readonly QueryColumn EAN_USEDESCRIPTION = new QueryColumn("cEanUseDescription");
            public static readonly QueryColumn EAN_USEATTRIBUTE = new QueryColumn("cEanUseAttribute");
        }

        /// <summary>The shop's value of a column no property stands for (<see cref="Shops"/>); empty when it has none.</summary>
        public string Value(string column)
        {
            return GetValue(column)?.ToString() ?? string.Empty;
        }
    }
}
