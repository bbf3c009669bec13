#define TRACE

#pragma warning disable 1591

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// One VAT id per company and country.
    /// </summary>
    public sealed class TFirmaUstIdNr : WawiTable
    {
        #region Schema

        public override string TableName { get { return "tFirmaUstIdNr"; } }

        public int Firma { get; set; }
        public string LandISO { get; set; }
        public string UstId { get; set; }

        /// <summary>
        /// Der kaufmännische Wert [tFirma.fGeschaeftsjahrUmsatz] ist größer as [tFirma.fLieferschwelle], die Lieferschwelle in dem jeweiligen Land wird nach §3c UStG überschritten. Nach erfolgter Überschreitung werden/wurden Lieferungen in den Bestimmungsort nach den Regeln des Bestimmungslands versteuert. Zusätzlich ist eine elektronische Rechnungstellung erforderlich.
        /// </summary>
		public byte LieferschwelleErreicht { get; set; }

		protected override void RegisterColumns()
        {
            // Composite key: each Firma can have only one row per LandISO. A second UstId for the
            // same pair collides on the key.
            PrimaryKey( Firma, LandISO );
            Equals( UstId );
			Equals( LieferschwelleErreicht );
        }

        #endregion // Schema
    }
}
#pragma warning restore 1591
