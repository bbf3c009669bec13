/*
 * The GLS carrier, recognised only by its own name "GLS".
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class GLS : LogistikerBase
    {
        public GLS()
            : base("GLS")
        {
        }
    }
}
