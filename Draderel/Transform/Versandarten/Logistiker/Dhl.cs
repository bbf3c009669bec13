using Draderel.Common.Database.Unicorn;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     The DHL add-on: DHL's public tracking page of the parcel.
    /// </summary>
    public class Dhl : LogistikAddOn
    {
        public override string CreateTrackingUrl(long bestellId, UShop shop, string identCode)
        {
            return "https://www.dhl.de/de/privatkunden/pakete-empfangen/verfolgen.html?piececode=" + TransformIdentCode(identCode);
        }
    }
}
