using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Scheduler.Executor;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     A step of the order sync of one shop; an executor runs one of a kind per shop at a time.
    /// </summary>
    public abstract class TaskSyncBestellung : Task
    {
        protected TaskSyncBestellung(UShop shop, ShopSettings shopSettings)
        {
            Shop = shop;
            ShopSettings = shopSettings;
        }

        public UShop Shop { get; }

        public ShopSettings ShopSettings { get; }

        public override object Group => Shop;
    }
}
