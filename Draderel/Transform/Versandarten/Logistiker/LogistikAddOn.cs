using Draderel.Common.Database.Unicorn;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     The add-on of a carrier with no public tracking link (UPO of Mehlert &amp; Wortmann, NetsGate): its tracking
    ///     number is the Wawi's ident code without blanks.
    /// </summary>
    public class LogistikAddOn : IVersandartenLogistiker
    {
        public virtual string CreateTrackingUrl(long bestellId, UShop shop, string identCode)
        {
            return null;
        }

        public string TransformIdentCode(string identCode)
        {
            return identCode?.Replace(" ", string.Empty);
        }
    }
}
