/*
 * Describes one article sync run of a shop, run through the stock module on a Unicorn connection.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Utils;
using Draderel.Interface.Common;
using Draderel.Scheduler.Executor;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     A run of the article sync of a shop: the stock module, quick or quick-prio.
    /// </summary>
    public class TaskSyncArtikel : Task
    {
        public TaskSyncArtikel(UShop shop, SyncType syncType)
        {
            Shop = shop;
            SyncType = syncType;
        }

        public UShop Shop { get; }

        public SyncType SyncType { get; }

        /// <summary>
        /// Grouping by shop lets the executor prefer shops with fewer runs going.
        /// </summary>
        public override object Group => Shop;

        protected override int DoWork()
        {
            // Only QuickPrio passes true as the last argument, and the task's result is 0 whatever
            // the module does.
            DatabaseConnector.DoWithUnicorn(unicorn => ServiceUtils.ExecuteStockModule(Shop.Id, unicorn, Shop, null, false, SyncType == SyncType.QuickPrio));
            return 0;
        }

        public override bool Equals(object obj)
        {
            // SyncType joins the base equality, so a quick and a quick-prio run of one shop are
            // not duplicates.
            return base.Equals(obj) && ((TaskSyncArtikel)obj).SyncType == SyncType;
        }

        public override int GetHashCode()
        {
            // XOR with the sync type keeps hashes equal for equal tasks.
            return base.GetHashCode() ^ (int)SyncType;
        }
    }
}
