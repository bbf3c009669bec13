/*
 * The Hermes carrier, recognised only by its own name "Hermes".
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class Hermes : LogistikerBase
    {
        public Hermes()
            : base("Hermes")
        {
        }
    }
}
