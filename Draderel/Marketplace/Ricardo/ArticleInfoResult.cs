namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     What Ricardo answered to an article put up or changed; also the detail of a fault it reported.
    /// </summary>
    public class ArticleInfoResult
    {
        /// <summary>The id of the article put up.</summary>
        public long NewArticleId { get; set; }

        /// <summary>The id of the article changed.</summary>
        public long ArticleId { get; set; }

        public bool Success { get; set; }

        public string ErrorMessage { get; set; }
    }
}
