namespace Draderel.Marketplace.MelmeFen
{
    /// <summary>
    ///     A change the MelmeFen connector makes to one of the seller's items.
    /// </summary>
    public class bidderupdate
    {
        public bidder.version1.Item item;
    }
}
