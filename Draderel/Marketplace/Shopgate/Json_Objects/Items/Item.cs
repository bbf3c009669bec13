namespace Draderel.Marketplace.Shopgate.Json_Objects.Items
{
    /// <summary>
    ///     In the JSON of Shopgate's item list (get_items): an item. Nothing reads its fields (the connector's bodies are
    ///     empty in the first commit), so it has none.
    /// </summary>
    internal class Item
    {
    }
}
