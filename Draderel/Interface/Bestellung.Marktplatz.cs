using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Draderel.Interface
{
    /// <summary>
    ///     An order as a marketplace's sale brings it in (Ricardo): the buyer, the sale at the marketplace, the
    ///     payment and what the marketplace charges.
    /// </summary>
    public partial class Bestellung
    {
        public VersandStatus Versandstatus { get; set; }

        public Marketplaces MarktPlatz { get; set; }

        /// <summary>The sold article's id at the marketplace.</summary>
        public long MarktPlatzId { get; set; }

        public long MarktplatzKaeuferId { get; set; }

        public string MarktPlatzName { get; set; }

        /// <summary>The sale's id at the marketplace (with <c>_Charge{n}</c> for the further positions of one sale).</summary>
        public string MarktplatzBestellsatzId { get; set; }

        public long AngebotsId { get; set; }

        public string KaeuferName { get; set; }

        public string KeyAccountManager { get; set; }

        public string WaehrungsCode { get; set; }

        public string Kommentar { get; set; }

        public DateTime Datum { get; set; }

        public string Anrede { get; set; }

        public string Adresse1 { get; set; }

        public string Adresse2 { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string Telefonnummer { get; set; }

        public string Faxnummer { get; set; }

        public string Email { get; set; }

        public Land Land { get; set; }

        public string AbwLieferanschrift { get; set; }

        public Zahlungsart Zahlungsart { get; set; }

        public string ZahlungsartFreitext { get; set; }

        public string UstId { get; set; }

        public string Rechnung { get; set; }

        public int Herkunft { get; set; }

        /// <summary>How many of the article were sold.</summary>
        public int Artikelanzahl { get; set; }

        public bool Zahlungs1Flag { get; set; }

        public bool Zahlungs2Flag { get; set; }

        public bool Zahlungs3Flag { get; set; }

        public bool VersandFrei { get; set; }

        public bool MwstPflicht { get; set; }

        public double Mwst { get; set; }

        public bool Manuell { get; set; }

        public string Umsatzabgleich { get; set; }

        public bool Kundensperre { get; set; }

        public string Sprache { get; set; }

        public int KundenNr { get; set; }

        public DateTime? FakturaDatum { get; set; }

        public DateTime VersandDatum { get; set; }

        public DateTime BezahlDatum { get; set; }

        public double Kurs { get; set; }

        public double VersandKosten { get; set; }

        /// <summary>What the marketplace charges for the payment.</summary>
        public double MarktPlatzKosten { get; set; }

        /// <summary>The marketplace's commission.</summary>
        public int Komission { get; set; }

        public int ZahlKondArtId { get; set; }

        public decimal Gesamtpreis { get; set; }

        public decimal Bruttogesamtpreis { get; set; }

        public Status Status => BestellStatus;

        /// <summary>The order's positions as the marketplace gave them.</summary>
        public ICollection<Artikelvarianten> Artikelvarianten { get; set; } = new List<Artikelvarianten>();

        /// <summary>A copy of the order, for one more of its positions.</summary>
        public Bestellung CreateClone()
        {
            return (Bestellung)MemberwiseClone();
        }

        /// <summary>A key of the order: its sale, buyer and date.</summary>
        public string Hash()
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(MarktplatzBestellsatzId + "|" + MarktplatzKaeuferId + "|" + Datum.ToString("o")));
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }
    }
}
