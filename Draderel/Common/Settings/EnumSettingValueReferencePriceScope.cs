namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Where an offer's reference price comes from.
    /// </summary>
    public enum EnumSettingValueReferencePriceScope
    {
        PriceOnMarketplace,
        BuyBox,
    }
}
