namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     Whether the link to an article's picture could be made: made, failed, or the article has no link.
    /// </summary>
    public enum ShopArtikelLinkState
    {
        Ok,
        Error,
        NoLink
    }
}
