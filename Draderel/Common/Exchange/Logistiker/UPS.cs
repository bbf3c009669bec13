/*
 * The UPS carrier, recognised only by its own name "UPS".
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class UPS : LogistikerBase
    {
        public UPS()
            : base("UPS")
        {
        }
    }
}
