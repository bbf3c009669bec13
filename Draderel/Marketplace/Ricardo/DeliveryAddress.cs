namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Where a sale is delivered to (Ricardo's country number).
    /// </summary>
    public class DeliveryAddress
    {
        public int? Country { get; set; }
    }
}
