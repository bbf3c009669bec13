namespace Draderel.Common.Settings
{
    public partial class ShopSettings
    {
        /// <summary>
        ///     The keys of a Ricardo shop's own settings in <c>UShop.Einstellungen</c>.
        /// </summary>
        public static class RicardoSupport
        {
            /// <summary>The sale state up to which sales are matched with orders.</summary>
            public const string UmsatzabgleichSoldStatus = "UmsatzabgleichSoldStatus";
        }
    }
}
