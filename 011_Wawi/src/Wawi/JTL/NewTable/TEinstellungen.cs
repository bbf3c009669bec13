/*
 * Maps the tEinstellungen table as a sealed WawiTable subclass with settable string, decimal, int
 * and bool properties. RegisterColumns passes all 21 properties to Equals, one call each, in the
 * order they are declared. The class adds no queries of its own and holds no state beyond these
 * properties.
 */
#define TRACE
using Draderel.Wawi.JTL.Utils;
using Draderel.Common.Database;

#pragma warning disable 1591

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TEinstellungen : WawiTable
    {
        #region Schema

        /// <summary>
        /// The returned name is the only place the table name appears in the class.
        /// </summary>
        public override string TableName { get { return "tEinstellungen"; } }

        public string KopfPic { get; set; }
        public string Drucker { get; set; }
        public decimal MwSt { get; set; }
        public int Zahlungsziel { get; set; }
        public string Fax { get; set; }
        public bool Lagerbestand { get; set; }
        public bool LootSize { get; set; }
        public bool LagerKleinerNull { get; set; }
        public string FaxParam { get; set; }
        public bool Rechnung2x { get; set; }
        public string RechnungsDrucker { get; set; }
        public string USt { get; set; }
        public string EtikettDrucker { get; set; }
        public bool Runden { get; set; }
        public int Log { get; set; }
        public string LogPfad { get; set; }
        public bool Lieferschein2x { get; set; }
        public int ZahlLagerAnzahlungsziel { get; set; }
        public bool Beschreibung { get; set; }
        public int AuftragÄndern { get; set; }
        public int SNAbfragen { get; set; }

        /// <summary>
        /// Only Equals is called here. No property is passed to PrimaryKey and HasId is not
        /// overridden, whereas TFirmaUstIdNr, THintergrundDienst, TOptions and TQueue each pass a
        /// key to PrimaryKey.
        /// </summary>
        protected override void RegisterColumns()
        {
            Equals( KopfPic );
            Equals( Drucker );
            Equals( MwSt );
            Equals( Zahlungsziel );
            Equals( Fax );
            Equals( Lagerbestand );
            Equals( LootSize );
            Equals( LagerKleinerNull );
            Equals( FaxParam );
            Equals( Rechnung2x );
            Equals( RechnungsDrucker );
            Equals( USt );
            Equals( EtikettDrucker );
            Equals( Runden );
            Equals( Log );
            Equals( LogPfad );
            Equals( Lieferschein2x );
            Equals( ZahlLagerAnzahlungsziel );
            Equals( Beschreibung );
            Equals( AuftragÄndern );
            Equals( SNAbfragen );
        }

        #endregion // Schema
    }
}
#pragma warning restore 1591
