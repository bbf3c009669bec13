using System.Collections.Generic;
using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     What the Unicorn handed to a shop: an article, or a picture or variation combination below one (<see cref="Parent"/>),
    ///     with the id the shop gave it, and where its upload stands.
    /// </summary>
    public partial class UArtikel : TableObject
    {
        public static readonly Column ShopColumn = new Column("kShop");
        public static readonly Column TypeColumn = new Column("cTyp");
        public static readonly Column ShopIdColumn = new Column("cShopId");
        public static readonly Column ParentColumn = new Column("kParent");
        public static readonly Column ActionColumn = new Column("cAction");

        public override string TableName => "tArtikel";

        public override bool AutoIncrement => true;

        public int Shop { get; set; }

        /// <summary>The kind of item: Artikel, ArtikelBild or VakoArtikel.</summary>
        public string Type { get; set; }

        public long WawiId { get; set; }

        /// <summary>The row of the article a picture or variation combination belongs to.</summary>
        public int? Parent { get; set; }

        public string ShopId { get; set; }

        public StatusValue Status { get; set; }

        public ActionValue Action { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "Id");
            RegisterColumn("kShop", "Shop");
            RegisterColumn("cTyp", "Type");
            RegisterColumn("kWawi", "WawiId");
            RegisterColumn("kParent", "Parent");
            RegisterColumn("cShopId", "ShopId");
            RegisterColumn("cStatus", "Status");
            RegisterColumn("cAction", "Action");
        }

        /// <summary>
        ///     Fills the article from the Unicorn's record of its shop id; false when there is none.
        /// </summary>
        public static bool UpdateFromShopId(DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            return Update(Find(unicorn, shop, nameof(Artikel), artikel.ShopId), artikel);
        }

        /// <summary>
        ///     Fills the picture from the Unicorn's record of its shop id below the article; false when there is none.
        /// </summary>
        public static bool UpdateFromShopId(DatabaseConnector unicorn, UShop shop, Artikel artikel, ArtikelBild artikelBild)
        {
            UArtikel parent = Find(unicorn, shop, nameof(Artikel), artikel.ShopId);
            return parent != null && Update(FindBelow(unicorn, shop, nameof(ArtikelBild), artikelBild.ShopId, parent.Id), artikelBild);
        }

        /// <summary>
        ///     Fills the picture from the Unicorn's record of its shop id, below whichever article; false when there is none.
        /// </summary>
        public static bool UpdateFromShopId(DatabaseConnector unicorn, UShop shop, ArtikelBild artikelBild)
        {
            return Update(Find(unicorn, shop, nameof(ArtikelBild), artikelBild.ShopId), artikelBild);
        }

        /// <summary>
        ///     The records of the shop's items of a kind.
        /// </summary>
        public static List<UArtikel> GetAll(DatabaseConnector unicorn, UShop shop, string type)
        {
            return unicorn.Select<UArtikel>().Where(ShopColumn, shop.Id).Where(TypeColumn, type).Execute();
        }

        /// <summary>
        ///     The records of the shop's articles waiting for the action.
        /// </summary>
        public static List<UArtikel> GetWithAction(DatabaseConnector unicorn, UShop shop, ActionValue action)
        {
            return unicorn.Select<UArtikel>().Where(ShopColumn, shop.Id).Where(TypeColumn, nameof(Artikel)).Where(ActionColumn, action).Execute();
        }

        /// <summary>
        ///     Drops the record of the article and those below it.
        /// </summary>
        public static void Delete(DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            UArtikel row = Find(unicorn, shop, nameof(Artikel), artikel.ShopId);
            if (row != null)
            {
                row.Delete(unicorn);
            }
        }

        /// <summary>
        ///     Drops the records of the picture's shop id.
        /// </summary>
        public static void DeleteWithShopId(DatabaseConnector unicorn, UShop shop, ArtikelBild artikelBild)
        {
            unicorn.Delete<UArtikel>().Where(ShopColumn, shop.Id).Where(TypeColumn, nameof(ArtikelBild)).Where(ShopIdColumn, artikelBild.ShopId).Execute();
        }

        /// <summary>
        ///     Drops this record and those below it.
        /// </summary>
        public void Delete(DatabaseConnector unicorn)
        {
            unicorn.Delete<UArtikel>().Where(ParentColumn, Id).Execute();
            unicorn.Delete<UArtikel>().Where(new Column(nameof(Id)), Id).Execute();
        }

        /// <summary>
        ///     The item the record stands for.
        /// </summary>
        public T ToSubArtikel<T>() where T : MappingObject, new()
        {
            var item = new T();
            Update(this, item);
            return item;
        }

        public override string ToString()
        {
            return string.Format("{0}({1}, {2})", Type, WawiId, ShopId);
        }

        private static UArtikel Find(DatabaseConnector unicorn, UShop shop, string type, string shopId)
        {
            return unicorn.Select<UArtikel>().Where(ShopColumn, shop.Id).Where(TypeColumn, type).Where(ShopIdColumn, shopId).ExecuteFirst();
        }

        private static UArtikel FindBelow(DatabaseConnector unicorn, UShop shop, string type, string shopId, int parent)
        {
            return unicorn.Select<UArtikel>().Where(ShopColumn, shop.Id).Where(TypeColumn, type).Where(ShopIdColumn, shopId).Where(ParentColumn, parent).ExecuteFirst();
        }

        private static bool Update(UArtikel row, MappingObject item)
        {
            if (row == null)
            {
                return false;
            }
            item.WawiId = row.WawiId;
            item.ShopId = row.ShopId;
            item.Status = row.Status;
            item.Action = row.Action;
            return true;
        }
    }
}
