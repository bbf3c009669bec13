namespace Draderel.Interface
{
    /// <summary>
    ///     A variation an article is offered in: what varies (<c>Farbe</c>) and its value (<c>rot</c>), its number, stock
    ///     and surcharge.
    /// </summary>
    public class ArtikelVariante
    {
        public string ID { get; set; }

        public string Bezeichnung { get; set; }

        public string Wert { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>What the variation costs more than the article.</summary>
        public decimal Aufpreis { get; set; }
    }
}
