/*
 * Maps a row of tKategorie to a category as handed to a shop. RegisterColumns pairs each column
 * with the property of the given name, so kKategorie fills Id and kKategorieWawi fills
 * KategorieId.
 */
namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A Wawi category as the Unicorn handed it to a shop.
    /// </summary>
    public class UKategorie : TableObject
    {
        public override string TableName => "tKategorie";

        public override bool AutoIncrement => true;

        public int Shop { get; set; }

        /// <summary>The category's id in the Wawi.</summary>
        public long KategorieId { get; set; }

        public long? ParentId { get; set; }

        public string AngezeigterName { get; set; }

        public string PictureFile { get; set; }

        public string PictureBase64 { get; set; }

        /// <summary>
        /// This reads Id, the row's own key in the Unicorn, not the Wawi id kept in KategorieId.
        /// </summary>
        public long? UnicornId => Id;

        protected override void RegisterColumns()
        {
            RegisterColumn("kKategorie", "Id");
            RegisterColumn("kShop", "Shop");
            RegisterColumn("kKategorieWawi", "KategorieId");
            RegisterColumn("kParent", "ParentId");
            RegisterColumn("cName", "AngezeigterName");
            RegisterColumn("cPictureFile", "PictureFile");
            RegisterColumn("cPictureBase64", "PictureBase64");
        }
    }
}
