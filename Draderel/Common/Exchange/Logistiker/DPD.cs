/*
 * The DPD carrier, recognised only by its own name "DPD".
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class DPD : LogistikerBase
    {
        public DPD()
            : base("DPD")
        {
        }
    }
}
