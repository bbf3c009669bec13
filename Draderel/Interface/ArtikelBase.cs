using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     What articles and variation combinations (Vakos) have in common: number and pictures.
    /// </summary>
    [Serializable]
    public partial class ArtikelBase : MappingObject
    {
        /// <summary>The fields a marketplace requires of every article.</summary>
        public enum Fields
        {
            Artikelnr,
            Bezeichnung,
            EAN,
            Menge,
            VKBrutto,
        }

        private List<ArtikelBild> artikelBild = new List<ArtikelBild>();

        public string Artikelnummer { get; set; }

        public string ArtikelNr
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        public List<ArtikelBild> ArtikelBild
        {
            get { return artikelBild; }
            set { artikelBild = value ?? new List<ArtikelBild>(); }
        }
    }
}
