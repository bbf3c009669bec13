using System.Collections.Generic;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     An article in a category of an OXID shop, as the Unicorn keeps it (oxobject2category): the article's and the
    ///     category's ids in the shop.
    /// </summary>
    public class UKategorieartikel : TableObject
    {
        public override string TableName => "tKategorieArtikel";

        /// <summary>The assignment's own id.</summary>
        public string OXID { get; set; }

        /// <summary>The article's id in the shop (<see cref="UArtikel.OXID"/>).</summary>
        public string OXOBJECTID { get; set; }

        /// <summary>The category's id in the shop.</summary>
        public string OXCATID { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("OXID", nameof(OXID), true);
            RegisterColumn("OXOBJECTID", nameof(OXOBJECTID));
            RegisterColumn("OXCATID", nameof(OXCATID));
        }

        /// <summary>The assignments that hold the ids set in this one (<see cref="TableObjectExtensions.Select{T}"/>).</summary>
        public List<UKategorieartikel> SelectMultiple(DatabaseConnector unicorn)
        {
            return TableObjectExtensions.Select(this, unicorn);
        }
    }
}
