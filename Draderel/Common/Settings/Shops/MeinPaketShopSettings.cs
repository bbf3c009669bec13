namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a MeinPaket shop: the shop's settings with the addresses of MeinPaket's synchronous and
    ///     asynchronous XML interfaces (the first commit sets none: a shop without them is refused) and the sub shop.
    /// </summary>
    public class MeinPaketShopSettings : ShopSettings
    {
        /// <summary>Where the requests answered at once (downloads, deletions) are posted.</summary>
        public string SyncApiUrl { get; set; }

        /// <summary>Where the requests answered later (uploads) are posted.</summary>
        public string AsyncApiUrl { get; set; }

        /// <summary>The sub shop whose offers are read; none for all of the account's.</summary>
        public string SubShopId { get; set; }
    }
}
