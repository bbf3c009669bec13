/*
 * Maps rows of the tBestellung table onto typed properties and provides static lookups against a
 * wawi DatabaseConnector. GetNonSent and GetBestellung query this table alone. GetByShopId also
 * reads order rows through a second unicorn connector, so it can find a wawi order from a
 * shop-side order number. GetBestellung passes each row it finds to ToBestellung. The
 * parameterless ToBestellung uses the inherited WawiDatabase connector rather than one passed in
 * by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Shop;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TBestellung: WawiTable
    {
        public override string TableName
        {
            get
            {
                return "tBestellung";
            }
        }

        public long Rechnung_kRechnung { get; set; }
        public long Benutzer_kBenutzer { get; set; }
        public long Adresse_kAdresse { get; set; }
        public long Text_kText { get; set; }
        public long Kunde_kKunde { get; set; }
        public string BestellNr { get; set; }
        public string Type { get; set; }
        public string Anmerkung { get; set; }
        public DateTime? Erstellt { get; set; }
        public byte Zahlungsziel { get; set; }
        public long VersandArt_kVersandArt { get; set; }
        public float VersandBruttoPreis { get; set; }
        public float Rabatt { get; set; }
        public long InetBestellung { get; set; }
        public string VersandInfo { get; set; }
        public DateTime? Versandt { get; set; }
        public string IdentCode { get; set; }
        public string Beschreibung { get; set; }
        public string Inet { get; set; }
        public DateTime? Lieferdatum { get; set; }
        public int BestellHinweis { get; set; }
        public string Erloeskonto { get; set; }
        public string Waehrung { get; set; }
        public float Faktor { get; set; }
        public int Shop { get; set; }
        public int Firma { get; set; }
        public int Logistik { get; set; }
        public byte Platform { get; set; }
        public int Sprache { get; set; }
        public float Gutschein { get; set; }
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
        public float Skonto { get; set; }
        public int Color { get; set; }
        public byte Storno { get; set; }
        public string ModulID { get; set; }
        public int ZahlungsTyp { get; set; }
        public int HatUpload { get; set; }
        public float ZusatzGewicht { get; set; }
        public bool KomplettAusgeliefert { get; set; }
        public DateTime? Bezahlt { get; set; }
        public long SplitBestellung { get; set; }
        
        /// <summary>
        /// Registers the database column names for this table. Only kBestellung gets a second
        /// argument ("Id"), which ties the key column to the Id name. Every other call passes just
        /// the column name. The property list and the column list differ: several properties have
        /// no registered column here, and the property names drop the column prefixes (k, c, d, n,
        /// f).
        /// </summary>
        protected override void RegisterColumns()
        {
            RegisterColumn("kBestellung", "Id");
            RegisterColumn("cBestellNr");
            RegisterColumn("cType");
            RegisterColumn("cAnmerkung");
            RegisterColumn("dErstellt");
            RegisterColumn("nZahlungsziel");
            RegisterColumn("fVersandBruttoPreis");
            RegisterColumn("fRabatt");
            RegisterColumn("kInetBestellung");
            RegisterColumn("cVersandInfo");
            RegisterColumn("dVersandt");
            RegisterColumn("cIdentCode");
            RegisterColumn("cBeschreibung");
            RegisterColumn("cInet");
            RegisterColumn("dLieferdatum");
            RegisterColumn("cErloeskonto");
            RegisterColumn("cWaehrung");
            RegisterColumn("fWaehrungsfaktor");
            RegisterColumn("kShop");
            RegisterColumn("kFirma");
            RegisterColumn("kLogistik");
            RegisterColumn("cPlatform");
            RegisterColumn("kSprache");
            RegisterColumn("dGedruckt");
            RegisterColumn("dMailVersandt");
            RegisterColumn("cInetBestellNr");
            RegisterColumn("kZahlungsArt");
            RegisterColumn("kLieferAdresse");
            RegisterColumn("kRechnungsAdresse");
            RegisterColumn("cIGL");
            RegisterColumn("cUStFrei");
            RegisterColumn("cStatus");
            RegisterColumn("dVersandMail");
            RegisterColumn("dZahlungsMail");
            RegisterColumn("cUserName");
            RegisterColumn("cVerwendungszweck");
            RegisterColumn("fSkonto");
            RegisterColumn("nColor");
            RegisterColumn("cStorno");
            RegisterColumn("cModulId");
            RegisterColumn("kZahlungsTyp");
            RegisterColumn("nHatUpload");
            RegisterColumn("fZusatzgewicht");
            RegisterColumn("cKommissionsNr");
            RegisterColumn("nKomplettAusgeliefert");
            RegisterColumn("dBezahlt");
            RegisterColumn("kSplitBestellung");
        }

        /// <summary>
        /// Selects every order row whose cBApplication is 'Internet', whose cStatus matches the
        /// literal text 'noch nicht alle Positionen ausgeliefert', and whose dVersandt is NULL. The
        /// filter is a fixed SQL fragment with no parameters, so the status text must match the
        /// stored value exactly.
        /// </summary>
        public static List<TBestellung> GetNonSent(DatabaseConnector wawi)
        {
            List<TBestellung> bestellungen = wawi.Table<TBestellung>()
                .Where("cBApplication = 'Internet' AND cStatus = 'noch nicht alle Positionen ausgeliefert' AND dVersandt is NULL")
                .Execute<TBestellung>();

            return bestellungen;
        }

        /// <summary>
        /// Looks up a single order by its kBestellung key. If ExecuteFirst yields no row, this
        /// returns null and never calls ToBestellung. Otherwise it returns whatever the
        /// parameterless ToBestellung produces, and that overload uses the row's own WawiDatabase
        /// rather than the wawi argument.
        /// </summary>
        public static Interface.Bestellung GetBestellung(DatabaseConnector wawi, long wawiId)
        {
            TBestellung wawiBestellung = wawi.Table<TBestellung>()
                .Where("kBestellung", wawiId)
                .ExecuteFirst<TBestellung>();

            if (wawiBestellung == null)
                return null;

            return wawiBestellung.ToBestellung();
        }

        public static TBestellung GetByShopId(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Interface.Bestellung bestellung)
        {
            return wawi.Table<TBestellung>().From<UBestellung>(unicorn, "tBestellungen", "NummerInWawi")
                .Where("cBApplication = 'Internet' AND tBestellungen.NummerInShop = @shopBestellnummer AND tBestellungen.IDSHop = @shopid", new { shopBestellnummer = bestellung.BestellNr, shopid = shop.Id })
                .ExecuteFirst<TBestellung>();
        }

        /// <summary>
        /// Forwards to the overload below, supplying the inherited WawiDatabase connector.
        /// </summary>
        public Interface.Bestellung ToBestellung()
        {
            return ToBestellung(WawiDatabase);
        }

        public Interface.Bestellung ToBestellung(DatabaseConnector wawi)
        {
            return null;
        }
    }
}
