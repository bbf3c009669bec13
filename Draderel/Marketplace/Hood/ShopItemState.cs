namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     Whether the shop offers an article: found and in one of its categories.
    /// </summary>
    public enum ShopItemState
    {
        Ok,
        ArtikelNotFound,
        ArtikelIsNotInShopCategory
    }
}
