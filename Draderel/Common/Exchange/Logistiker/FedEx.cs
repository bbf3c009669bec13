/*
 * The FedEx carrier, recognised as "FedEx" or "Fedex", ignoring case.
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class FedEx : LogistikerBase
    {
        public FedEx()
            : base("FedEx", "Fedex")
        {
        }
    }
}
