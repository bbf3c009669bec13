namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Die Tabelle, die alle Plattformen beinhaltet.
    /// </summary>
    public sealed class TPlattform : WawiTable
    {
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public override string TableName => nameof(TPlattform);

        /// <summary>
        /// Die CID.
        /// </summary>
        public string CID { get; set; }

        /// <summary>
        /// Der Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Das Tabellenmerkmal.
        /// </summary>
        public int Inet { get; set; }

        /// <summary>
        /// Die Standardwährung.
        /// </summary>
        public string Waehrung { get; set; }

        /// <summary>
        /// Setzt die Spalten aller Platformen.
        /// </summary>
        protected override void RegisterColumns() { }
    }
}
