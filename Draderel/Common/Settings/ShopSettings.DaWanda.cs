namespace Draderel.Common.Settings
{
    /// <summary>
    ///     The shop's account at a marketplace that takes a seller's login beside the API key (DaWanda), its name there
    ///     and whether its package is paid for.
    /// </summary>
    public partial class ShopSettings
    {
        public string mainUsername { get; set; }

        public string mainPassword { get; set; }

        /// <summary>The seller's name at the marketplace (portal).</summary>
        public string merchant_id { get; set; }

        /// <summary>Whether the shop's package at the marketplace is paid for (then the basic export is not forced).</summary>
        public bool bezahlt { get; set; }
    }
}
