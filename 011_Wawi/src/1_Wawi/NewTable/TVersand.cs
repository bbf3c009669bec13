/*
 * Maps tVersand shipment rows, keyed by delivery note, user and logistics id, and links incoming
 * shipment data to orders and delivery notes. Save takes a VersandInfo and either fills the
 * surname on a delivery note that already has its tracking id, or searches today's open or partial
 * orders with a matching postcode and surname. For each qualifying delivery note it creates a
 * tVersand row and marks the note as sent or sets its status. The other methods read data back:
 * they list orders without a delivery note, fill per-order or per-note info from a row, and turn a
 * row into a VersandInfo with a tracking URL.
 */
using System;
using System.Collections.Generic;
using Common.Helper;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable {
    public sealed class TVersand : WawiTable {
        #region Properties
        public override string TableName {
            get { return "tVersand"; }
        }

        public int Lieferschein { get; set; }
        public int Benutzer { get; set; }
        public int Logistik { get; set; }
        public string IdentCode { get; set; }
        public DateTime? Erstellt { get; set; }
        public string Hinweis { get; set; }
        public decimal Gewicht { get; set; }
        public int VersandArt { get; set; }
        public string Logistiker { get; set; }
        public string FulfillmentCenter { get; set; }
        public DateTime? Ankunftszeit { get; set; }
        public int VerpackZeitSek { get; set; }
        public DateTime? Versendet { get; set; }
        public int Status { get; set; }
        public int VersandLabel { get; set; }
        public string ShipmentId { get; set; }
        #endregion

        protected override void RegisterColumns() {
            Columns.Add(new GenericColumn<int>(() => Lieferschein, value => Lieferschein = value, "kLieferschein", bKeyfield: true));
            Columns.Add(new GenericColumn<int>(() => Benutzer, value => Benutzer = value, "kBenutzer", bKeyfield: true));
            Columns.Add(new GenericColumn<int>(() => Logistik, value => Logistik = value, "kLogistik", bKeyfield: true));
            Columns.Add(new GenericColumn<string>(() => IdentCode, value => IdentCode = value, "cIdentCode"));
            Columns.Add(new DateTimeColumn(() => Erstellt, value => Erstellt = value, "dErstellt"));
            Columns.Add(new GenericColumn<string>(() => Hinweis, value => Hinweis = value, "cHinweis"));
            Columns.Add(new GenericColumn<decimal>(() => Gewicht, value => Gewicht = value, "fGewicht"));
            Columns.Add(new GenericColumn<int>(() => VersandArt, value => VersandArt = value, "kVersandArt"));
            Columns.Add(new GenericColumn<string>(() => Logistiker, value => Logistiker = value, "cLogistiker"));
            Columns.Add(new GenericColumn<string>(() => FulfillmentCenter, value => FulfillmentCenter = value, "cFulfillmentCenter"));
            Columns.Add(new DateTimeColumn(() => Ankunftszeit, value => Ankunftszeit = value, "dAnkunftszeit"));
            Columns.Add(new GenericColumn<int>(() => VerpackZeitSek, value => VerpackZeitSek = value, "nVerpackZeitSek"));
            Columns.Add(new DateTimeColumn(() => Versendet, value => Versendet = value, "dVersendet"));
            Columns.Add(new GenericColumn<int>(() => Status, value => Status = value, "nStatus"));
            Columns.Add(new GenericColumn<int>(() => VersandLabel, value => VersandLabel = value, "kVersandLabel", "0"));
            Columns.Add(new GenericColumn<string>(() => ShipmentId, value => ShipmentId = value, "cShipmentID"));
        }


        public static void Save(DatabaseConnector wawi, VersandInfo info) {
            // When a delivery note already carries this shipping method and tracking id, only an
            // empty surname is filled in and no tVersand row is created; the WHERE clause leaves a
            // non-empty cNachname unchanged.
            var lieferschein = wawi.GetWhere<TLieferschein>("kVersandArt = '{0}' AND cTrackingId = '{1}'", info.VersandartWawi, EscapeSql(info.IdentCode));
            if(lieferschein != null) {
                wawi.Execute("UPDATE tLieferschein SET cNachname='{2}' WHERE kVersandArt = '{0}' AND cTrackingId = '{1}' AND cNachname=''", info.VersandartWawi, EscapeSql(info.IdentCode), EscapeSql(info.Nachname));
                return;
            }
            

            // A tVersand row with the same method and ident code means this shipment is already
            // stored, so a repeated call creates nothing.
            var tVersand = wawi.GetWhere<TVersand>("kVersandArt = '{0}' AND cIdentCode = '{1}'", info.VersandartWawi, EscapeSql(info.IdentCode));
            if(tVersand != null)
                return;

            // Candidates are orders with this postcode and surname, status Open or Partial, and a
            // shipping date of today in yyyy-MM-dd form; quotes in the surname are doubled inline,
            // the same way EscapeSql does it.
            var bestellungen = wawi.GetCollectionWhere<TBestellung>("cPLZ = '{0}'" +
                                                                    " AND cNachname = '{1}'" +
                                                                    " AND (cStatus = {2} || cStatus = {3})" +
                                                                    " AND dVersandDatum = '{4}'" +
                                                                    " AND cStatus != {5}",
                                                                    EscapeSql(info.PLZ), info.Nachname.Replace("'", "''"), BestellungStatus.Open, BestellungStatus.Partial, DateTime.Now.ToString("yyyy-MM-dd"), BestellungStatus.Cancelled);

            foreach(var bestellung in bestellungen) {
                // Takes the highest delivery note id created today for this order; orders without
                // one are skipped.
                var tLieferschein = wawi.Select("MAX(kLieferschein)").From(TLieferschein.Table).Where("kBestellung = '{0}' AND dErstellt = '{1}'", bestellung.Id, DateTime.Now.ToMysqlDateString()).ToSingle<TLieferschein>();
                if(tLieferschein == null)
                    continue;

                var tVersandart = wawi.GetWhere<TVersandart>("kVersandart = '{0}'", bestellung.Versandart);
                // The express flag of the order's shipping method must match info.Express, except
                // for shipping method 2, which passes either way; for example, an express method
                // with info.Express false is skipped.
                if(tVersandart == null || (bestellung.Versandart != 2 && ((tVersandart.Express && info.Express == false) || (tVersandart.Express == false && info.Express))))
                    continue;

                // b is true only for the order that the info names. That order gets the reported
                // packing time and is marked as sent; any other matching order gets 5400 seconds
                // (90 * 60) and status 0.
                bool b = info.OrderId == bestellung.Id;

                // The logistics entry must belong to the order's shipping method, otherwise the
                // order is skipped.
                var tLogistik = wawi.GetWhere<TLogistik>("kVersandart = '{0}' AND kLogistik = '{1}'", tVersandart.Id, info.Logistik);
                if(tLogistik == null)
                    continue;

                // A delivery note that already has a tVersand row does not get a second one.
                TVersand version = wawi.GetWhere<TVersand>("kLieferschein = '{0}'", tLieferschein.Id);
                if(version != null)
                    continue;

                // Rows created here always have Benutzer 0, Status 0 and VersandLabel 1, and
                // Erstellt uses local time.
                TVersand tVersand2 = new TVersand {
                    Lieferschein = tLieferschein.Id,
                    Benutzer = 0,
                    Logistik = tLogistik.Id,
                    IdentCode = info.IdentCode,
                    Erstellt = DateTime.Now,
                    Hinweis = info.Hinweis,
                    VersandArt = info.VersandartWawi,
                    Logistiker = info.Logistiker,
                    VerpackZeitSek = b ? info.VerpackZeitSek : 90 * 60,
                    Status = 0,
                    VersandLabel = 1,
                    ShipmentId = info.ShipmentId
                };
                // The row is saved before the delivery note update, which receives the saved
                // object.
                wawi.Save(tVersand2);

                if(b) {
                    TLieferschein.SetVersendet(wawi, tVersand2);
                }
                else {
                    TLieferschein.SetStatus(wawi, tVersand2, 0);
                }

                // The order receives the ident code and the carrier name, and its attribute with
                // kMerkmal 3 receives the method's Amazon carrier code, or "DHL" when that code is
                // null.
                wawi.Execute("UPDATE tBestellung SET cIdentCode = '{0}', cLogistiker = '{1}' WHERE kBestellung = '{2}'", EscapeSql(info.IdentCode), EscapeSql(info.Logistiker), bestellung.Id);
                wawi.Execute("UPDATE tBestellMerkmal SET cWertVarchar = '{0}' WHERE kBestellung = '{1}' AND kMerkmal = 3",
                             tVersandart.AmazonCarrierCode ?? "DHL", bestellung.Id);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Collects orders with status 1 or 2 that have no delivery note and whose shipping method
        /// lies within the shop's inclusive VersandartVon to VersandartBis range. The order count
        /// is the list's initial capacity because it is the upper bound for results.
        /// </summary>
        public static List<BestellVersandInfo> GetNonTrackingIdBestellVersandInfos(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop) {
            DBRecordCollection<TBestellung> bestellungen = wawi.GetCollectionWhere<TBestellung>("cStatus = '{0}' OR cStatus = '{1}'", "1", "2");

            List<BestellVersandInfo> bestellVersandInfos = new List<BestellVersandInfo>(bestellungen.Count);
            foreach(TBestellung bestellung in bestellungen) {
                // wurde die Bestellung noch nicht versendet? Bestellung hat keinen Lieferschein...
                var lieferschein = wawi.Select(TLieferschein.Table).Where("kBestellung = '{0}'", bestellung.Id).ToTable<TLieferschein>();

                // An order is kept only when ToTable returns null; any returned table counts as an
                // existing delivery note.
                if(lieferschein != null)
                    continue;

                // liegt Versandart dieser Bestellung nicht im konfigurierten Bereich?
                if(bestellung.Versandart < shop.VersandartVon || bestellung.Versandart > shop.VersandartBis)
                    continue;

                BestellVersandInfo bestellVersandInfo = new BestellVersandInfo {
                    BestellId = bestellung.Id,
                    BestellNr = bestellung.BestellNr,
                    Versandart = bestellung.Versandart
                };
                bestellVersandInfos.Add(bestellVersandInfo);
            }
            return bestellVersandInfos;
        }

        /// <summary>
        /// Builds shipping info for one tVersand row from its delivery note. Returns null when the
        /// note, its VersandartWawi, its shipping method, its order id or its tracking id is
        /// missing. A method with EigeneVersandart == 1 reports its main method id instead of its
        /// own.
        /// </summary>
        private static LieferscheinVersandInfo GetLieferscheinVersandInfo(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TVersand tVersand, Dictionary<long, LieferscheinVersandInfo> lieferscheinVersandInfos) {
            var lieferschein = wawi.GetWhere<TLieferschein>("kLieferschein = '{0}'", tVersand.Lieferschein);
            if(lieferschein == null || lieferschein.VersandartWawi == null)
                return null;

            var tVersandart = wawi.GetWhere<TVersandart>("kVersandart = '{0}'", lieferschein.Versandart);
            if(tVersandart == null)
                return null;

            int versandartID = tVersandart.EigeneVersandart == 1 ? tVersandart.MainVersandart : tVersandart.Id;

            if(lieferschein.BestellId == null || lieferschein.TrackingId == null)
                return null;
            int bestellID = (int)lieferschein.BestellId.Value;

            // The latest unicorn address status for this order number and shop only decides which
            // messages are logged; the result is built either way. Tracking ids that contain
            // "eigene" in any case log when the status is 3, and other ids log when it is -1.
            int nonTrackingID = unicorn.GetValue<int>("SELECT nStatus FROM tVersandadresse WHERE cBestellNr = '{0}' AND nShop = '{1}' ORDER BY dVersendet DESC LIMIT 1", lieferschein.BestellNr, shop.Index);
            if(lieferschein.TrackingId.ToLower().Contains("eigene")) {
                if(nonTrackingID == 3) { // wurde bereits versendet?
                    Logger.GetInstance().WriteLine($"LieferscheinVersandInfo benutze Trackingnummer '{lieferschein.TrackingId}', jedoch existiert für {lieferschein.BestellNr} bereits ein Versandadress-Eintrag bei unicorn, der als versendet markiert ist.");
                }
            }
            else {
                if(nonTrackingID == -1) { // wurde bereits versendet? bezieht sich auf tVersandAdresse
                    Logger.GetInstance().WriteLine($"LieferscheinVersandInfo benutze Trackingnummer '{lieferschein.TrackingId}', jedoch existiert für {lieferschein.BestellNr} bereits ein Versandadress-Eintrag bei unicorn, der als 'nicht versendet' markiert ist.");
                }
            }
            // Only the names, the order number and the method id are copied into the address
            // object.
            var tVersandadresse = new TVersandadresse {
                langnachname = lieferschein.Nachname,
                langvorname = lieferschein.Vorname,
                cbestellnr = lieferschein.BestellNr,
                cversandart = lieferschein.Versandart.ToString()
            };

            LieferscheinVersandInfo result = new LieferscheinVersandInfo(versandartID, tVersand.IdentCode, tVersand.ShipmentId, bestellID, tVersandadresse);
            // An id of 0 still returns the result, but with an error set on it.
            if(versandartID == 0)
                result.SetError("TVersandart '{0}' oder '{1}' existieren nicht", lieferschein.VersandartWawi,"Name");

            return result;
        }

        /// <summary>
        /// Finds the order of the row's delivery note. If that order is a key in the dictionary,
        /// the existing entry gets the ident code, send time, packing seconds and shipment id, and
        /// is returned; otherwise the method returns null.
        /// </summary>
        private static BestellVersandInfo GetBestellVersandInfo(DatabaseConnector wawi, Dictionary<long, BestellVersandInfo> bestellVersandInfos, TVersand tVersand) {
            int bestellID = wawi.GetValue<int>("SELECT kBestellung FROM tLieferschein WHERE kLieferschein = '{0}'", tVersand.Lieferschein);

            BestellVersandInfo bestellVersandInfo;
            if(!bestellVersandInfos.TryGetValue(bestellID, out bestellVersandInfo))
                return null;

            bestellVersandInfo.IdentCode = tVersand.IdentCode;
            bestellVersandInfo.Versendet = tVersand.Versendet;
            bestellVersandInfo.VerpackungsZeit = tVersand.VerpackZeitSek;
            bestellVersandInfo.ShipmentId = tVersand.ShipmentId;
            return bestellVersandInfo;
        }

        /// <summary>
        /// Converts without any database lookup; Express is always false, and Logistiker and
        /// TrackingUrl stay unset.
        /// </summary>
        public VersandInfo ToVersandInfo() {
            return new VersandInfo {
                VersandartWawi = VersandArt,
                IdentCode = IdentCode,
                Hinweis = Hinweis,
                VerpackZeitSek = VerpackZeitSek,
                Express = false,
                ShipmentId = ShipmentId
            };
        }

        /// <summary>
        /// Looks up the method and the logistics rows. A method with EigeneVersandart == 1 reports
        /// its main method id, a missing logistics row gives a null Logistiker, and the tracking
        /// URL is built from the method's template.
        /// </summary>
        public VersandInfo ToVersandInfo(DatabaseConnector wawi, string plz, long bestellId, UShop shop) {
            var tLogistik = wawi.GetWhere<TLogistik>("kLogistik = '{0}'", Logistik);
            var tVersandart = wawi.GetWhere<TVersandart>("kVersandart = '{0}'", VersandArt);
            return new VersandInfo {
                VersandartWawi = tVersandart.EigeneVersandart == 1 ? tVersandart.MainVersandart : VersandArt,
                IdentCode = IdentCode,
                Express = false,
                Logistiker = tLogistik == null ? null : tLogistik.Logistiker,
                BestellId = bestellId,
                TrackingUrl = CreateUrl(tVersandart.TrackingUrlTemplate, IdentCode, plz, Erstellt),
                ShipmentId = ShipmentId
            };
        }

        /// <summary>
        /// Fills the {IdentCode}, {PLZ} and {ErstelltJahr} placeholders, and a blank template gives
        /// null. For example, "t?c={IdentCode}&amp;p={PLZ}" with ident 123 and PLZ 12345 gives
        /// "t?c=123&amp;p=12345"; a missing creation date leaves the year empty.
        /// </summary>
        private static string CreateUrl(string url, string identcode, string plz, DateTime? erstellt) {
            if(string.IsNullOrWhiteSpace(url))
                return null;
            return url.Replace("{IdentCode}", identcode).Replace("{PLZ}", plz).Replace("{ErstelltJahr}", erstellt.HasValue ? erstellt.Value.Year.ToString() : string.Empty);
        }
    }
}
