namespace Marketplace.Auvito
{
    /// <summary>
    ///     What the Auvito client answers for an item: its auction id (0 when none was put), the service's code ("200"
    ///     when it took the item) and its text.
    /// </summary>
    public class item_response
    {
        public long idAvtoRu { get; set; }

        public string code { get; set; }

        public string result { get; set; }
    }
}
