namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Which marketplace price is the reference: the highest price new, or the highest price bought for.
    /// </summary>
    public enum EnumSettingValueMarketplacePriceReferencePrice
    {
        NeuPreis,
        KaufPreis,
    }
}
