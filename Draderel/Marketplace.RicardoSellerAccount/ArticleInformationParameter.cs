namespace Marketplace.RicardoSellerAccount
{
    /// <summary>
    ///     How many of the seller's sales the Ricardo connector asks for (<c>RicardoHelper.GetSoldArticles</c>); the
    ///     helper turns it into the service's <see cref="GetSoldArticlesParameter"/>.
    /// </summary>
    public class ArticleInformationParameter
    {
        public int MaxEntries_eq { get; set; }
    }
}
