namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     How fast a Hitmeister order is to be delivered.
    /// </summary>
    public class HitmeisterDeliverySpeed
    {
        public string name;
    }
}
