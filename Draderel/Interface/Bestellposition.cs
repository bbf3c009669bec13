using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A line of an order.
    /// </summary>
    [Serializable]
    public class Bestellposition
    {
        public string ArtNr { get; set; }

        public string Bezeichnung { get; set; }

        public decimal Anzahl { get; set; }

        public decimal Preis { get; set; }
    }
}
