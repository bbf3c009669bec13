using System;
using Draderel.Common.Database;

namespace Draderel.Common.Db
{
    /// <summary>
    ///     The database of the Draderel shop, as declared under "DraderelShop" in appsettings.json.
    /// </summary>
    public class DraderelShopDb : IDisposable
    {
        private readonly DatabaseConnector db = new DatabaseConnector();

        public DraderelShopDb()
        {
            db.Connect(new ShopLogin(), true);
            prijsplan = new ShopTable(db, "prijsplan");
        }

        /// <summary>The price plans: discounts per address group and date.</summary>
        public ShopTable prijsplan { get; }

        public void Dispose()
        {
            db.Disconnect();
        }

        private class ShopLogin : Login
        {
            public ShopLogin()
            {
                LoadFromSettings("DraderelShop");
            }
        }
    }
}
