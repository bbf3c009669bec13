using Draderel.Common.Database.Unicorn;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     The DHL Express add-on: DHL Express's public tracking page of the shipment.
    /// </summary>
    public class DhlExpress : LogistikAddOn
    {
        public override string CreateTrackingUrl(long bestellId, UShop shop, string identCode)
        {
            return "https://www.dhl.com/de-de/home/tracking/tracking-express.html?submit=1&tracking-id=" + TransformIdentCode(identCode);
        }
    }
}
