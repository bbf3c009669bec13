/*
 * Reads the marketplace's orders for the shop and saves to the Unicorn those it has no record of
 * yet, returning how many were added.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Marketplace;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     Brings the shop's new orders from its marketplace into the Unicorn database.
    /// </summary>
    public class TaskSyncBestellungGet : TaskSyncBestellung
    {
        public TaskSyncBestellungGet(UShop shop, ShopSettings shopSettings)
            : base(shop, shopSettings)
        {
        }

        protected override int DoWork()
        {
            int added = 0;
            DatabaseConnector.DoWithUnicorn(unicorn => MarketplaceConnector.Use(Shop, connector =>
            {
                // A null list from the connector counts as no orders.
                foreach (Bestellung bestellung in connector.Bestellungen ?? new List<Bestellung>())
                {
                    // Checked before each order, so an interruption leaves the orders saved so far
                    // in place.
                    CheckForInterruptFlag();
                    // Orders already recorded by id are skipped, so repeated runs save each order
                    // once.
                    if (UBestellung.Find(unicorn, Shop, bestellung.Id) == null)
                    {
                        UBestellung.Save(unicorn, Shop, bestellung);
                        added++;
                    }
                }
            }));
            Log.Info("{0}: {1} new order(s)", Shop, added);
            // The number of new orders is the task's result.
            return added;
        }
    }
}
