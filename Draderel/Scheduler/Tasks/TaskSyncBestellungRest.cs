using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Marketplace;
using Draderel.Utils;
using TBestellung = Draderel.Wawi.JTL.Table.TBestellung;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     The rest of the order sync of a shop: payments the Wawi booked go to the marketplace, cancellations made at the
    ///     marketplace are recorded.
    /// </summary>
    public class TaskSyncBestellungRest : TaskSyncBestellung
    {
        /// <summary>How many days back cancellations are asked for.</summary>
        public const int StornoDays = 14;

        public TaskSyncBestellungRest(UShop shop, ShopSettings shopSettings)
            : base(shop, shopSettings)
        {
        }

        protected override int DoWork()
        {
            int done = 0;
            DatabaseConnector.DoWithUnicorn(unicorn => DatabaseConnector.DoWithWawi(unicorn, Shop, wawi => MarketplaceConnector.Use(Shop, connector =>
            {
                foreach (UBestellung row in UBestellung.GetOpen(unicorn, Shop).Where(r => !r.Paid && !r.Canceled && r.WawiId != 0))
                {
                    CheckForInterruptFlag();
                    TBestellung tBestellung = wawi.Select<TBestellung>().Where(new Column("Id"), row.WawiId).ExecuteFirst();
                    if (tBestellung?.Bezahlt == null)
                    {
                        continue;
                    }
                    connector.SettBezahlt(new BestellungsInfo(row.ToBestellung()), s =>
                    {
                        row.Paid = true;
                        unicorn.Update(row).Execute();
                        done++;
                    }, errors => Log.Warning("{0}: payment of order {1} not taken: {2}", Shop, row.ShopId, errors.Implode("; ")));
                }

                foreach (Storno storno in connector.GetStorno(StornoDays) ?? new System.Collections.Generic.List<Storno>())
                {
                    // A Ricardo cancellation names its order by the sale's article (the order's id), not by the order.
                    UBestellung row = UBestellung.Find(unicorn, Shop, storno.Bestellung?.Id ?? storno.MarktPlatzId.ToString());
                    if (row != null && !row.Canceled)
                    {
                        row.Canceled = true;
                        row.Status = Status.Storniert;
                        unicorn.Update(row).Execute();
                        done++;
                    }
                }
            })));
            Log.Info("{0}: {1} payment(s) and cancellation(s)", Shop, done);
            return done;
        }
    }
}
