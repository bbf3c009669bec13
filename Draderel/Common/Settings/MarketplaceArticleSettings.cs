namespace Draderel.Common.Settings
{
    /// <summary>
    ///     What every offer of the shop says beside the article.
    /// </summary>
    public class MarketplaceArticleSettings
    {
        /// <summary>The comment on the offer; empty for none.</summary>
        public SettingValue Comment { get; set; } = new SettingValue();

        /// <summary>The shipping class (group) of the offers.</summary>
        public SettingValue Versandklasse { get; set; } = new SettingValue();
    }
}
