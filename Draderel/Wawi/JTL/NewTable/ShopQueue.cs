using System.Collections.Generic;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>The Wawi's queue (tShopQueue) of the shops of one platform.</summary>
    public static class ShopQueue
    {
        /// <summary>The entries of the platform's shops.</summary>
        public static List<TQueue> Get(DatabaseConnector wawi, int plattform)
        {
            return wawi.Select<TQueue>().Where(new Column(nameof(TQueue.Plattform)), plattform).Execute();
        }
    }
}
