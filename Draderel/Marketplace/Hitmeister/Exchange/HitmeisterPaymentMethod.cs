namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     How a Hitmeister order is paid.
    /// </summary>
    public class HitmeisterPaymentMethod
    {
        public string name;
    }
}
