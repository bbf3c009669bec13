/*
 * Holds one row of tBestellung as plain settable properties on a sealed partial WawiTable
 * subclass. No accessor has logic or checks. RegisterColumns is overridden with an empty body. The
 * parameterless ToBestellung converts the row by passing null to its one-argument overload.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

using Draderel.Utils;
using Draderel.Utils.Collections;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TBestellung : WawiTable
    {
        #region POCO

        /// <summary>
        /// A constant true override, so no instance of this type can report anything else.
        /// </summary>
        public override bool AutoIncrement => true;

        public override string TableName => "tBestellung";


        /// <summary>
        /// These int fields default to 0 when left unset, so 0 and an absent value look the same.
        /// </summary>
        public int Rechnung_kRechnung { get; set; }

        public int Benutzer_kBenutzer { get; set; }

        public int Adresse_kAdresse { get; set; }

        public int Text_kText { get; set; }

        public int Kunde_kKunde { get; set; }


        public string BestellNr { get; set; }

        public string Type { get; set; }

        public string Anmerkung { get; set; }

        /// <summary>
        /// Nullable, so a row with no Erstellt time holds null instead of DateTime.MinValue; the
        /// other DateTime? fields follow the same rule.
        /// </summary>
        public DateTime? Erstellt { get; set; }

        public int Zahlungsziel { get; set; }


        public int VersandArt_kVersandArt { get; set; }

        /// <summary>
        /// Amounts use decimal, which keeps base-ten values such as 4.95 exact where double would
        /// round.
        /// </summary>
        public decimal VersandBruttoPreis { get; set; }

        public decimal Rabatt { get; set; }

        public int InetBestellung { get; set; }

        public string VersandInfo { get; set; }

        public DateTime? Versandt { get; set; }


        public string IdentCode { get; set; }


        public string Beschreibung { get; set; }

        public string Inet { get; set; }

        public DateTime? Lieferdatum { get; set; }

        public int BestellHinweis { get; set; }

        public string Erloeskonto { get; set; }

        public string Waehrung { get; set; }

        public decimal Faktor { get; set; }


        public int Shop { get; set; }

        public int Firma { get; set; }

        public int Logistik { get; set; }

        /// <summary>
        /// Platform, IGL, UStFrei, Storno and Prio are bytes, so each can hold 0 to 255, not just
        /// two states.
        /// </summary>
        public byte Platform { get; set; }

        public int Sprache { get; set; }

        public decimal Gutschein { get; set; }

        public DateTime? Gedruckt { get; set; }

        public DateTime? MailVersandt { get; set; }


        public string InetBestellNr { get; set; }

        public int ZahlungsArt { get; set; }

        public int LieferAdresse { get; set; }

        public int RechnungsAdresse { get; set; }


        public byte IGL { get; set; }

        public byte UStFrei { get; set; }

        public string Status { get; set; }

        public DateTime? VersandMail { get; set; }

        public DateTime? ZahlungsMail { get; set; }

        public string UserName { get; set; }

        public string Verwendungszweck { get; set; }

        public decimal Skonto { get; set; }


        public int Color { get; set; }

        public byte Storno { get; set; }

        public string ModulID { get; set; }

        public int ZahlungsTyp { get; set; }

        public int HatUpload { get; set; }

        public decimal ZusatzGewicht { get; set; }

        /// <summary>
        /// Unlike those byte fields, KomplettAusgeliefert and Premium are bool and take only true
        /// or false.
        /// </summary>
        public bool KomplettAusgeliefert { get; set; }

        public DateTime? Bezahlt { get; set; }

        public int SplitBestellung { get; set; }

        public string PUIZahlungsdaten { get; set; }

        public byte Prio { get; set; }

        public string VersandlandISO { get; set; }

        public string UstId { get; set; }

        public bool Premium { get; set; }

        public string VersandlandWaehrung { get; set; }

        public decimal VersandlandWaehrungFaktor { get; set; }

        public int RueckhalteGrund { get; set; }

        #endregion

        /// <summary>
        /// The empty body adds no column registrations of its own.
        /// </summary>
        protected override void RegisterColumns()
        {
        }


        /// <summary>
        /// The result comes entirely from the overload that receives null.
        /// </summary>
        public Bestellung ToBestellung() => ToBestellung(null);
    }
}
