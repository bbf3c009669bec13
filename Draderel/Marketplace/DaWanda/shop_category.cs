namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     A category of the seller's DaWanda shop.
    /// </summary>
    public class shop_category
    {
        public string id { get; set; }

        public string name { get; set; }
    }
}
