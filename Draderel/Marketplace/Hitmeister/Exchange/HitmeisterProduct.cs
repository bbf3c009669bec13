namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     An article of a Hitmeister order.
    /// </summary>
    public class HitmeisterProduct
    {
        public string sku;
        public string ean;
        public string price;
        public string desc;
    }
}
