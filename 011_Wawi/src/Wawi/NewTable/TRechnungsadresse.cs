using System;
using Draderel.Interface;
using Draderel.Common.Database;
using nEXT.JTL;
using Draderel.Common.Exchange;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Die Tabelle für die Rechnungsadressen.
    /// </summary>
    public sealed class TRechnungsadresse : WawiTable, ITransformable<Draderel.Interface.Kunde>
    {
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public override string TableName => nameof(TRechnungsadresse);

        /// <summary>
        /// Der zugehörige Kunde.
        /// </summary>
        public int Kunde { get; set; }

        /// <summary>
        /// Die Firma.
        /// </summary>
        public string Firma { get; set; }

        /// <summary>
        /// Die Anrede.
        /// </summary>
        public string Anrede { get; set; }

        /// <summary>
        /// Der Titel.
        /// </summary>
        public string Titel { get; set; }

        /// <summary>
        /// Der Vorname.
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Der Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Die Straße.
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// Die Postleitzahl.
        /// </summary>
        public string PLZ { get; set; }

        /// <summary>
        /// Der Ort.
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Das Land.
        /// </summary>
        public string Land { get; set; }

        /// <summary>
        /// Die Telefonnummer.
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// Der Zusatz.
        /// </summary>
        public string Zusatz { get; set; }

        /// <summary>
        /// Der Adresszusatz.
        /// </summary>
        public string AdressZusatz { get; set; }

        /// <summary>
        /// Die Post-ID.
        /// </summary>
        public string PostID { get; set; }

        /// <summary>
        /// Die Handynummer.
        /// </summary>
        public string Mobil { get; set; }

        /// <summary>
        /// Die Mailadresse.
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// Die Faxnummer.
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Das Bundesland.
        /// </summary>
        public string Bundesland { get; set; }

        /// <summary>
        /// Die ISO-Kennung.
        /// </summary>
        public string ISO { get; set; }

        /// <summary>
        /// Die Kundennummer.
        /// </summary>
        public string KundenNr { get; set; }

        /// <summary>
        /// Zu Händen.
        /// </summary>
        public string ZHaenden { get; set; }

        /// <summary>
        /// Setzt die Spalten aller Rechnungsadressen.
        /// </summary>
        protected override void RegisterColumns() { }

        /// <summary>
        /// Gibt die Kundendaten einer Bestellung zurück.
        /// </summary>
        public static Draderel.Interface.Kunde GetKunde(DatabaseConnector wawi, Draderel.Interface.Bestellung bestellung)
        {
            // Every order yields null, so callers must handle a null customer.
            return null;
        }

        /// <summary>
        /// Konvertiert eine Rechnungsadresse zu einem Draderel-Kunden.
        /// </summary>
        public Draderel.Interface.Kunde Convert()
        {
            // None of the address fields are copied, so every property of the returned customer
            // keeps the value a new Kunde starts with.
            var kunde = new Draderel.Interface.Kunde();

            return kunde;
        }
    }
}
