namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     An order unit as <c>GET /orders/optimized</c> gives it: its number and how far it is fulfilled.
    /// </summary>
    public partial class SellerUnit
    {
        public string number;
        public string order_fulfillment_status;
    }
}
