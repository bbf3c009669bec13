using Draderel.Common.Database.Unicorn;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     A logistics add-on: it knows how its carrier's tracking numbers and tracking links look.
    /// </summary>
    public interface IVersandartenLogistiker
    {
        string CreateTrackingUrl(long bestellId, UShop shop, string identCode);

        string TransformIdentCode(string identCode);
    }
}
