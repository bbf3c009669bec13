using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     A shop category, with the ones below it.
    /// </summary>
    [Serializable]
    public partial class Kategorie : MappingObject
    {
        /// <summary>The fields a marketplace requires of a category.</summary>
        public enum Fields
        {
            KategorieName,
            VaterKategorie,
            Attributes,
            Category,
            ChildArtikel,
            ChildCategories,
            Deaktiviert,
            Hierarchielevel,
            KategorieBild,
            KategorieBildGroesse,
            KategorieURL,
            KategorieURLStded,
            KategoriebildUrl,
            Pfad,
            Platzierung,
            VaterKategorieFremd,
        }

        public long KategorieID { get; set; }

        public string Name { get; set; }

        public string AngezeigterName { get; set; }

        /// <summary>The code of the category's goods group (Warengruppe) at the marketplace.</summary>
        public string WarengruppenCode { get; set; }

        public bool Aktiv { get; set; }

        public long? ParentId { get; set; }

        public long? UnicornId { get; set; }

        public Kategorie OberKategorie { get; set; }

        public IEnumerable<Kategorie> SubCategories { get; set; }

        public string PictureName { get; set; }

        public string PictureBase64 { get; set; }

        /// <summary>1 while the category is handed on as the link of another (<see cref="KategorieLinkID"/>).</summary>
        public int IsKategorieLink { get; set; }

        public long? KategorieLinkID { get; set; }

        public override string ToString()
        {
            return string.Format("Kategorie({0}, {1})", KategorieID, Name);
        }
    }
}
