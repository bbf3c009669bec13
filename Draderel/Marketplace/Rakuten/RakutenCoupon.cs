namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The coupon of a Rakuten order, as the API answers it (no member of it is read).
    /// </summary>
    public class RakutenCoupon
    {
    }
}
