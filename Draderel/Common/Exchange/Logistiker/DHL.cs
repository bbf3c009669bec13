/*
 * The DHL carrier, also recognised by the name "DHL Paket".
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class DHL : LogistikerBase
    {
        public DHL()
            : base("DHL", "DHL Paket")
        {
        }
    }
}
