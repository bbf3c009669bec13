namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     An order as the new API's order list (<c>GET /orders</c>) names it.
    /// </summary>
    public partial class HitmeisterBestellungQuery
    {
        public string id;
    }
}
