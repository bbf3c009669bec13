using System.Collections.Generic;

namespace Draderel.Common.Database.Unicorn.TableAdapters
{
    /// <summary>
    ///     The shops' orders as the Unicorn keeps them (tBestellungen).
    /// </summary>
    public class OrderRequestDataAdapter : UnicornDataAdapter
    {
        /// <summary>The shop's orders that are paid and neither sent, cancelled nor finished.</summary>
        public List<UBestellung> GetNewUnshippedPaidOrders(int shopId)
        {
            return Connector.Query<UBestellung>("SELECT * FROM tBestellungen WHERE IDShop = @Shop AND nBezahlt = 1 AND nVersendet = 0"
                                                + " AND nStorniert = 0 AND nAbgeschlossen = 0", new { Shop = shopId });
        }
    }
}
