namespace Draderel.Common.Settings
{
    /// <summary>
    ///     How an offer's price is found: from the prices on the marketplace or the buy box, which reference price.
    /// </summary>
    public class MarketplacePreisSettings
    {
        public EnumSettingValueReferencePriceScope Rule { get; set; }

        public EnumSettingValueMarketplacePriceReferencePrice SeperatatReferencePrice { get; set; }

        /// <summary>The reference price of brand-free articles.</summary>
        public EnumSettingValueMarketplacePriceReferencePrice BrandfreeSeperatatReferencePrice { get; set; }

        /// <summary>Whether a minimum price that is no margin counts as a fixed price.</summary>
        public bool UseAbsolutePriceMinimum { get; set; }
    }
}
