namespace Draderel.Interface
{
    /// <summary>What the NewTable TEigenschaftwert reads of a property's value (teigenschaftwert and its language row).</summary>
    public partial class Eigenschaftswert
    {
        /// <summary>The property the value belongs to (kEigenschaft).</summary>
        public long EigenschaftId { get; set; }

        /// <summary>The value's text (<see cref="Wert"/>; cName of its language row).</summary>
        public string Name
        {
            get { return Wert; }
            set { Wert = value; }
        }

        public string Beschreibung { get; set; }

        public string Artikelnummer { get; set; }

        /// <summary>What the value adds to the article's weight (fGewichtDiff).</summary>
        public decimal GewichtDiff { get; set; }

        /// <summary>What the value adds to the price, gross (fAufpreis) and net.</summary>
        public decimal Aufpreis { get; set; }

        public decimal AufpreisNetto { get; set; }

        public int Sort { get; set; }

        public decimal Lagerbestand { get; set; }

        public decimal Packeinheit { get; set; }

        public string Barcode { get; set; }

        /// <summary>The path of the value's picture; empty for none.</summary>
        public string BildPfad { get; set; }

        /// <summary>Whether the value is shown in the shop (cAktiv, Y/N).</summary>
        public string Frontend { get; set; }
    }
}
