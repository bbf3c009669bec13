using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Settings;
using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A shop or marketplace account that the Unicorn serves. Two rows are the same shop when their ids are.
    /// </summary>
    public partial class UShop : TableObject
    {
        private static List<UShop> cache;

        public override string TableName => "tShop";

        public override bool AutoIncrement => true;

        /// <summary>The shop's own id at its marketplace.</summary>
        public long? ShopId { get; set; }

        public string Name { get; set; }

        public Marketplaces Marketplace { get; set; }

        public bool Active { get; set; }

        private static readonly ConcurrentDictionary<int, DatabaseConnector> exportDatabaseConnections = new ConcurrentDictionary<int, DatabaseConnector>();

        /// <summary>
        ///     The connection to the shop's JTL-Wawi, opened when first asked for and kept for the shop: the shop's rows are
        ///     read anew each time, its connection is not.
        /// </summary>
        public DatabaseConnector ExportDatabaseConnection
        {
            get
            {
                return exportDatabaseConnections.GetOrAdd(Id, id =>
                {
                    var wawi = new DatabaseConnector { Id = id };
                    DatabaseConnector.DoWithUnicorn(unicorn => wawi.Connect(SettingsConnector.LoadSettings(unicorn, this, false).JtlAccess, true));
                    return wawi;
                });
            }
        }

        /// <summary>The shop's id in the Unicorn.</summary>
        public int kUnicorn => Id;

        protected override void RegisterColumns()
        {
            RegisterColumn("kShop", "Id");
            RegisterColumn("nShopId", "ShopId");
            RegisterColumn("cName", "Name");
            RegisterColumn("cMarketplace", "Marketplace");
            RegisterColumn("nAktiv", "Active");
        }

        /// <summary>
        ///     All shops; with <paramref name="cached"/> the ones read last time, where there are.
        /// </summary>
        public static List<UShop> GetShops(DatabaseConnector unicorn, bool cached = false)
        {
            List<UShop> shops = cached ? cache : null;
            if (shops == null)
            {
                shops = cache = unicorn.Select<UShop>().Execute();
            }
            return new List<UShop>(shops);
        }

        public static List<UShop> GetActiveShops(DatabaseConnector unicorn, bool cached)
        {
            return GetShops(unicorn, cached).Where(shop => shop.Active).ToList();
        }

        /// <summary>The active shops that print their labels through shipcloud (Torvalia).</summary>
        public static List<UShop> GetActiveTorvalia(DatabaseConnector unicorn)
        {
            return GetActiveShops(unicorn, false).Where(shop => shop.Marketplace == Marketplaces.Shipcloud).ToList();
        }

        /// <summary>The shop as the objects handed to connectors name it.</summary>
        public ShopBase Convert()
        {
            return new ShopBase { Id = Id, Marketplace = Marketplace, Name = Name };
        }

        public static UShop GetShop(DatabaseConnector unicorn, long id)
        {
            return unicorn.Select<UShop>().Where(new Column("Id"), id).ExecuteFirst();
        }

        public override bool Equals(object obj)
        {
            var other = obj as UShop;
            return other != null && other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id;
        }

        public override string ToString()
        {
            return string.Format("{0} ({1}, {2})", Name, Id, Marketplace);
        }
    }
}
