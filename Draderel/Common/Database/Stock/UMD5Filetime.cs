using System;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Database.Stock
{
    /// <summary>
    ///     The MD5 filetime list: per shop and item, the hash of what was last handed to the marketplace and when, so that
    ///     only what changed is handed on again.
    /// </summary>
    public class UMD5Filetime : TableObject
    {
        public static readonly Column ShopColumn = new Column("kShop");
        public static readonly Column KeyColumn = new Column("cKey");

        public override string TableName => "tMD5Filetime";

        public override bool HasId => false;

        public int Shop { get; set; }

        public string Key { get; set; }

        public string MD5 { get; set; }

        public DateTime Filetime { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kShop", "Shop");
            RegisterColumn("cKey", "Key");
            RegisterColumn("cMD5", "MD5");
            RegisterColumn("dFiletime", "Filetime");
        }

        /// <summary>Whether the item was last handed on with this hash.</summary>
        public static bool IsUnchanged(DatabaseConnector unicorn, UShop shop, string key, string md5)
        {
            UMD5Filetime entry = unicorn.Select<UMD5Filetime>().Where(ShopColumn, shop.Id).Where(KeyColumn, key).ExecuteFirst();
            return entry != null && entry.MD5 == md5;
        }

        public static void Save(DatabaseConnector unicorn, UShop shop, string key, string md5)
        {
            unicorn.Save(new UMD5Filetime { Shop = shop.Id, Key = key, MD5 = md5, Filetime = DateTime.Now });
        }

        /// <summary>Forgets what was handed on for the shop, or for every shop.</summary>
        public static void Delete(DatabaseConnector unicorn, UShop shop)
        {
            DeleteQuery<UMD5Filetime> query = unicorn.Delete<UMD5Filetime>();
            if (shop != null)
            {
                query.Where(ShopColumn, shop.Id);
            }
            query.Execute();
        }
    }
}
