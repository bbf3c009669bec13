namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     The shipping of a Hood shop: where its costs are reckoned to.
    /// </summary>
    public class ShippingDao
    {
        public ShippingAddress ShippingAddress { get; set; } = new ShippingAddress();
    }
}
