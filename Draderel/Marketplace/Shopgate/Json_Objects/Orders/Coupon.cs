namespace Draderel.Marketplace.Shopgate.Json_Objects.Orders
{
    /// <summary>
    ///     In the JSON of a Shopgate order (get_orders): a coupon redeemed in a Shopgate order. Nothing reads its fields (the connector's order
    ///     bodies are empty in the first commit), so it has none.
    /// </summary>
    internal class Coupon
    {
    }
}
