namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     An article the seller has at Ricardo.
    /// </summary>
    public class Article
    {
        public long ArticleId { get; set; }

        public string Title { get; set; }

        /// <summary>The seller's number of the article (its internal reference).</summary>
        public string ArticleNumber { get; set; }

        /// <summary>0: available; 1: ended.</summary>
        public int Status { get; set; }
    }
}
