namespace Draderel.Common.Settings
{
    /// <summary>
    ///     What a marketplace takes of an article.
    /// </summary>
    public partial class MarketplaceSettings
    {
        /// <summary>How many pictures an article may have there.</summary>
        public int maxImages { get; set; } = 10;

        /// <summary>What an article's offer says beside the article (comment, shipping class).</summary>
        public MarketplaceArticleSettings Article { get; set; } = new MarketplaceArticleSettings();

        /// <summary>How an offer's price is found.</summary>
        public MarketplacePreisSettings Preis { get; set; } = new MarketplacePreisSettings();

        /// <summary>Whether the buyer may fetch an article (or have it sent by courier), and what that costs.</summary>
        public bool AbholVersandAnbieten { get; set; }

        public double AbholVersandKos { get; set; }

        /// <summary>The marketplace's id in the Unicorn, which reports about it name.</summary>
        public System.Guid MarketPlaceId { get; set; }

        /// <summary>The value of the setting of the name; <c>null</c> when there is no such setting.</summary>
        public object GetProperty(string name)
        {
            return GetType().GetProperty(name)?.GetValue(this);
        }
    }
}
