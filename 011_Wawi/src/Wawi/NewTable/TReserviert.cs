using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Die Tabelle für die reservierten Artikel.
    /// </summary>
    public sealed class TReserviert : WawiTable
    {
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public override string TableName => nameof(TReserviert);

        /// <summary>
        /// Gibt an, ob die Tabelle eine ID besitzt.
        /// </summary>
        public override bool HasId => true;

        /// <summary>
        /// Der Artikel.
        /// </summary>
        public int Artikel { get; set; }

        /// <summary>
        /// Die Anzahl an reservierten Artikeln.
        /// </summary>
        public decimal Anzahl { get; set; }

        /// <summary>
        /// Der Code.
        /// </summary>
        public int Key { get; set; }

        /// <summary>
        /// Die Plattform.
        /// </summary>
        public int Plattform { get; set; }

        /// <summary>
        /// Die zugehörige Bestellung.
        /// </summary>
        public int Bestellung { get; set; }

        /// <summary>
        /// Der reservierte Bestand.
        /// </summary>
        public decimal BestandReserviert { get; set; }

        /// <summary>
        /// Der reservierte, eigene Bestand.
        /// </summary>
        public decimal BestandReserviertEigen { get; set; }

        /// <summary>
        /// Setzt die Spalten der reservierten Artikel.
        /// </summary>
        protected override void RegisterColumns() { }

        /// <summary>
        /// Fügt einen reservierten Artikel hinzu.
        /// </summary>
        public static void AddReserviert(DatabaseConnector wawi, Artikel artikel, TBestellpos tBestellpos)
        {
        }
    }
}
