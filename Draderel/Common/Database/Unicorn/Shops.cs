namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The addons' settings of a shop, by their column in tShop (<see cref="UShop.Value"/>).
    /// </summary>
    public static class Shops
    {
        /// <summary>The key of the shop's account at the EAN portal.</summary>
        public const string EAN_APIKEY = "cEanApiKey";

        /// <summary>The EAN portal's address (https://…), without /api.</summary>
        public const string EAN_URL = "cEanUrl";

        /// <summary>The addons the shop has switched on, by class name, separated by "|".</summary>
        public const string ADDONS = "cAddons";
    }
}
