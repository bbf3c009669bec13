/*
 * Describes one record of the "tkunde" table as a sealed WawiTable subclass. TableName supplies
 * the table name, and each auto-property holds one value of the record with no logic or validation
 * of its own. When a property is not set, value-type properties such as int, byte and decimal read
 * as zero, string properties read as null, and Erstellt, being a nullable DateTime, can hold no
 * value at all.
 */
#region

using System;
using Draderel.Utils;
using Draderel.Wawi.JTL.Table;

#endregion

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKunde : WawiTable
    {
        public override string TableName
        {
            // Returns a fixed literal, so every instance reports the same table name.
            get { return "tkunde"; }
        }

        public int InetKunde { get; set; }

        public int KundenKategorie { get; set; }

        public string KundenNr { get; set; }

        public string Firma { get; set; }

        public string Anrede { get; set; }

        public string Titel { get; set; }

        public string Vorname { get; set; }

        public string Name { get; set; }

        public string Strasse { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string Land { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string EMail { get; set; }

        public string Anmerkung { get; set; }

        /// <summary>
        /// This is the only nullable value-type property, so a missing value stays null instead of
        /// becoming DateTime's default.
        /// </summary>
        public DateTime? Erstellt { get; set; }

        /// <summary>
        /// Held as a string, while single-value fields such as Drittland and Mahnstopp are bytes;
        /// nothing in this class converts between these forms.
        /// </summary>
        public string Aktiv { get; set; }

        public string Mobil { get; set; }

        public string Haendler { get; set; }

        /// <summary>
        /// A decimal keeps fractional amounts exact in base ten, so values such as 2.5 do not pick
        /// up binary rounding error.
        /// </summary>
        public decimal Rabatt { get; set; }

        public string USTID { get; set; }

        public string Newsletter { get; set; }

        public string Zusatz { get; set; }

        public string ZHaenden { get; set; }

        public string EbayName { get; set; }

        public int Buyer { get; set; }

        public string AdressZusatz { get; set; }

        /// <summary>
        /// Held as a string rather than a DateTime, so no date parsing or range check happens here.
        /// </summary>
        public string Geburtstag { get; set; }

        public string WWW { get; set; }

        public string Sperre { get; set; }

        public string PostID { get; set; }

        public int KundenGruppe { get; set; }

        /// <summary>
        /// A byte, so only whole values from 0 to 255 fit.
        /// </summary>
        public byte Drittland { get; set; }

        public int Zahlungsziel { get; set; }

        public int Sprache { get; set; }

        public string ISO { get; set; }

        public string Bundesland { get; set; }

        public string Herkunft { get; set; }

        public string KassenKunde { get; set; }

        public string Status { get; set; }

        public string HRNr { get; set; }

        public int Zahlungsart { get; set; }

        public int Debitorennr { get; set; }

        public string SteuerNr { get; set; }

        public int Kreditlimit { get; set; }

        public int KundenDrucktext { get; set; }

        public byte Mahnstopp { get; set; }

        public int Mahnrhytmus { get; set; }

        protected override void RegisterColumns()
        {
            
        }
    }
}
