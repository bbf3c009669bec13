namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     An article the seller put up at Hood, as the Unicorn records it: whether its auction may be changed.
    /// </summary>
    public class OperatorArtikel
    {
        /// <summary>Why the auction may not be changed.</summary>
        public string Error { get; private set; }

        /// <summary>Whether the auction may be changed: the article is found in the shop and in a category.</summary>
        public bool IsUpdatePossible(AuctionVerificationItem item)
        {
            Error = !item.Found ? "The article is not found in the shop." : !item.InKategorie ? "The article is in no category of the shop." : null;
            return Error == null;
        }
    }
}
