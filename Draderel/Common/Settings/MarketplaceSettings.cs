namespace Draderel.Common.Settings
{
    /// <summary>
    ///     What a marketplace takes of an article.
    /// </summary>
    public class MarketplaceSettings
    {
        /// <summary>How many pictures an article may have there.</summary>
        public int maxImages { get; set; } = 10;
    }
}
