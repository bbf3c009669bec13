/*
 * Maps rows of the dbo.tversand shipment table and turns them into shipping info objects.
 * GetNonTrackingIdBestellVersandInfos first loads shipped orders matching the identcode filter and
 * seeds two caches keyed by delivery-note id. It then reads every matching tVersand row and pairs
 * cached or newly fetched order info with delivery-note info. The two private helpers share those
 * dictionaries by reference and add entries on each cache miss. The instance ToVersandInfo
 * overload picks a carrier from Logistik, builds the tracking URL with a loaded carrier module or
 * a text template, and then sets the tracking number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

using Draderel.Common.Database.Wawi;
using Draderel.Common.Exchange;
using Draderel.Interface;
using Draderel.Transform.Versandarten.Logistiker;
using Draderel.Transform.Versandarten.Logistiker.PersonalBox;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// Each public property holds one registered column of the table; column names use a one-letter
    /// type prefix (k, c, d, f, n) before the property name.
    /// </summary>
    public sealed class TVersand : WawiTable
    {
        public override string TableName { get { return "dbo.tversand"; } }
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
        /// <summary>
        /// Only three string columns are registered with a maximum length; cFulfillmentCenter is
        /// registered without one.
        /// </summary>
        protected override void RegisterColumns()
        { 
            RegisterColumn("kLieferschein", DbType.Integer);
            RegisterColumn("kBenutzer", DbType.Integer);
            RegisterColumn("kLogistik", DbType.Integer);
            RegisterColumn("cIdentCode", DbType.String, 50);
            RegisterColumn("dErstellt", DbType.DateTime);
            RegisterColumn("cHinweis", DbType.String, 255);
            RegisterColumn("fGewicht", DbType.Decimal);
            RegisterColumn("kVersandArt", DbType.Integer);
            RegisterColumn("cLogistiker", DbType.String, 32);
            RegisterColumn("cFulfillmentCenter", DbType.String);
            RegisterColumn("dAnkunftszeit", DbType.DateTime);
            RegisterColumn("nVerpackZeitSek", DbType.Integer);
            RegisterColumn("dVersendet", DbType.DateTime);
        }

        /// <summary>
        /// Does no work of its own: the whole write is done by ShortConnector.SaveVersand with the
        /// given connection and info.
        /// </summary>
        public static void Save(DatabaseConnector wawi, VersandInfo info)
        {
            ShortConnector.SaveVersand(wawi, info);
        }

        /// <summary>
        /// Returns one entry per tVersand row whose identcode starts with the literal text
        /// "IDENTCODE " followed by anything. Two rows for the same delivery note give two entries
        /// that share the same cached info objects.
        /// </summary>
        public static List<Draderel.Interface.BestellVersandInfo> GetNonTrackingIdBestellVersandInfos(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            List<Draderel.Interface.BestellVersandInfo> result = new List<Draderel.Interface.BestellVersandInfo>();
            // Uses the same "IDENTCODE %" pattern as the row query below, so most rows should
            // already find their delivery note in the caches built from this list.
            List<WawiData> wawiDataList = ShortConnector.SelectVersendeteAuftraege(wawi, unicorn, shop, "IDENTCODE %");
            // GroupBy runs before ToDictionary because a delivery note can appear in several rows,
            // and a duplicate key would make ToDictionary throw; the first row of each group wins.
            Dictionary<long, Draderel.Interface.BestellVersandInfo> bestellVersandInfos = wawiDataList.GroupBy(wd => wd.lieferscheinId).ToDictionary(g => g.Key, g => g.First().GetBestellVersandInfo());
            Dictionary<long, Draderel.Interface.LieferscheinVersandInfo> lieferscheinVersandInfos = wawiDataList.GroupBy(wd => wd.lieferscheinId).ToDictionary(g => g.Key, g => g.First().GetLieferscheinVersandInfo());

            using (ISqlReader reader = wawi.CreateReader(@"SELECT * FROM dbo.tVersand WHERE cIdentCode LIKE 'IDENTCODE %'"))
            {
                // The cast assumes the connector hands back a SqlDataReader; any other ISqlReader
                // implementation throws InvalidCastException here.
                SqlDataReader sqlDataReader = (SqlDataReader)reader;
                while (sqlDataReader.Read())
                {
                    TVersand tVersand = sqlDataReader.GetTableObject<TVersand>();
                    // The order info is looked up before the delivery-note info, and both lookups
                    // may query the database and grow the shared caches.
                    result.Add(VersandartenManager.AddLieferscheinVersandInfo(GetBestellVersandInfo(wawi, bestellVersandInfos, tVersand), GetLieferscheinVersandInfo(wawi, unicorn, shop, tVersand, lieferscheinVersandInfos)));
                }
            }
            return result;
        }

        /// <summary>
        /// Memoizes per delivery note: a hit returns the cached object, and a miss loads the open
        /// delivery-note info for the shop's kUnicorn and stores it. The next row with the same id
        /// then skips the query. The int Lieferschein is widened to long to match the dictionary
        /// key.
        /// </summary>
        private static Draderel.Interface.LieferscheinVersandInfo GetLieferscheinVersandInfo(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TVersand tVersand, Dictionary<long, Draderel.Interface.LieferscheinVersandInfo> lieferscheinVersandInfos)
        {
            long lieferscheinId = tVersand.Lieferschein;
            Draderel.Interface.LieferscheinVersandInfo lieferscheinVersandInfo1;
            if (lieferscheinVersandInfos.TryGetValue(lieferscheinId, out lieferscheinVersandInfo1))
                return lieferscheinVersandInfo1;
            Draderel.Interface.LieferscheinVersandInfo lieferscheinVersandInfo2 = ShortConnector.GetOpenLieferscheinVersandInfo(wawi, unicorn, lieferscheinId, shop.kUnicorn);
            lieferscheinVersandInfos[lieferscheinId] = lieferscheinVersandInfo2;
            return lieferscheinVersandInfo2;
        }

        private static Draderel.Interface.BestellVersandInfo GetBestellVersandInfo(DatabaseConnector wawi, Dictionary<long, Draderel.Interface.BestellVersandInfo> bestellVersandInfos, TVersand tVersand)
        {
            long lieferscheinId = tVersand.Lieferschein;
            Draderel.Interface.BestellVersandInfo bestellVersandInfo1;
            if (bestellVersandInfos.TryGetValue(lieferscheinId, out bestellVersandInfo1))
                return bestellVersandInfo1;
            // On a miss, the order id is resolved from the delivery note, its order data is
            // loaded, and that data is converted to the interface type. The result is stored so
            // later rows reuse it.
            Draderel.Interface.BestellVersandInfo bestellVersandInfo2 = ShortConnector.GetWawiBestellId(wawi, lieferscheinId).GetBestellVersandInfo(wawi).GetBestellVersandInfo();
            bestellVersandInfos[lieferscheinId] = bestellVersandInfo2;
            return bestellVersandInfo2;
        }

        /// <summary>
        /// Starts from an empty VersandInfo that ShortConnector.GetTrackingNoNPlz fills. Of this
        /// row's own fields, only Versendet is copied in, as SendDate.
        /// </summary>
        public VersandInfo ToVersandInfo()
        {
            VersandInfo versandInfo = new VersandInfo();
            ShortConnector.GetTrackingNoNPlz(versandInfo);

            versandInfo.SendDate = Versendet;
            return versandInfo;
        }

        /// <summary>
        /// Works in two passes over the same carrier lookup: the first sets TrackingUrl, the second
        /// sets TrackingNo. An unmapped Logistik value throws NotSupportedException in the first
        /// pass, so no partly filled result is returned.
        /// </summary>
        public VersandInfo ToVersandInfo(DatabaseConnector wawi, string plz, long bestellId, UShop shop)
        {
            VersandInfo versandInfo = new VersandInfo();
            VersandartenManager.GetTrackingNoAndTrackingUrl(versandInfo, IdentCode);

            switch (VersandartenManager.GetLogistiker(Logistik))
            {
                case Draderel.Interface.Logistiker.Mehlert_Wortmann:
                    // The add-on is loaded before the module is resolved; the add-on key here
                    // differs in form from the key passed to GetLogistik.
                    Draderel.Interface.VersandartenManager.LoadAddOn("upoalt", wawi, shop); // Upo alt initialisieren
                    versandInfo.TrackingUrl = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik("upoalt")).CreateTrackingUrl(bestellId, shop, IdentCode);
                    break;
                case Draderel.Interface.Logistiker.Mehlert_Wortmann_MR:
                    // The add-on key contains spaces, while the GetLogistik key is the same words
                    // run together.
                    Draderel.Interface.VersandartenManager.LoadAddOn("upoalt mehlert wortmann mr", wawi, shop); // Upo alt mehlert wortmann mr initialisieren
                    versandInfo.TrackingUrl = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik("upoaltmehlertwortmannmr")).CreateTrackingUrl(bestellId, shop, IdentCode);
                    break;
                case Draderel.Interface.Logistiker.Mehlert_Wortmann_05:
                    Draderel.Interface.VersandartenManager.LoadAddOn("upo", wawi, shop); // UPO initialisieren
                    versandInfo.TrackingUrl = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik("upo")).CreateTrackingUrl(bestellId, shop, IdentCode);
                    break;
                case Draderel.Interface.Logistiker.DHL:
                    Draderel.Interface.VersandartenManager.LoadAddOn("dhl", wawi, shop); // DHL intialisieren
                    versandInfo.TrackingUrl = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik("dhl")).CreateTrackingUrl(bestellId, shop, IdentCode);
                    break;
                // No add-on is loaded for this carrier before its module is resolved.
                case Draderel.Interface.Logistiker.NetsGate:
                    versandInfo.TrackingUrl = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik("NetsGate")).CreateTrackingUrl(bestellId, shop, IdentCode);
                    break;
                // Reuses the add-on loaded for the plain case above but resolves a separate
                // "dhl-express" module.
                case Draderel.Interface.Logistiker.DHL_Express:
                    Draderel.Interface.VersandartenManager.LoadAddOn("dhl", wawi, shop); // DHL intialisieren
                    versandInfo.TrackingUrl = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik("dhl-express")).CreateTrackingUrl(bestellId, shop, IdentCode);
                    break;
                // Template cases go through CreateUrl. Here IDENTCODE takes the identcode and ZIP
                // takes plz, so identcode "123" and plz "45678" give cnr=123&zc=45678.
                case Draderel.Interface.Logistiker.Elogs:
                    versandInfo.TrackingUrl = CreateUrl("https://www.elogistik-service.de/track_trace/external-tracking.page?lang=de&cnr=IDENTCODE&zc=ZIP", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.Colisto:
                    versandInfo.TrackingUrl = CreateUrl("https://www.colisto.de/?track=IDENTCODE", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.Ständabrand:
                    versandInfo.TrackingUrl = CreateUrl("https://service.staendige-vertretung.de/sendungsverfolgung/##/details/IDENTCODE/ZIP", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.eurodistribution:
                    // This template carries no IDENTCODE marker; its AUFTRAGSNUMMER marker is
                    // filled with the creation date in yyyy-MM-dd form, or today's date when
                    // Erstellt is null.
                    versandInfo.TrackingUrl = CreateUrl("http://www.eurodistribution.de/index.php?modul=webtracking&viewmode=extern&refnumber=AUFTRAGSNUMMER", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.Steinerlogistic:
                    versandInfo.TrackingUrl = CreateUrl("http://www.steiner-logistik.de/tracking/index.php?appl=THELP&cmd=spl&kun=1002&lng=de&splextern=true&awb=IDENTCODE", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.DSV:
                    versandInfo.TrackingUrl = CreateUrl("http://tracking.dsv.com/index.php?func=show_complete_result&referrer=http%3A%2F%2Ftracking.dsv.com%2F%3Flang=de&referrer=http://tracking.dsv.com/index.php?lang=de&start=true&doc=IDENTCODE", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.Post_DE:
                    versandInfo.TrackingUrl = CreateUrl("https://www.deutschepost.de/sendung/simpleQueryResult.html?form.sendungsnummer=IDENTCODE", IdentCode, plz, Erstellt);
                    break;
                case Draderel.Interface.Logistiker.GLS:
                    versandInfo.TrackingUrl = CreateUrl("https://gls-group.eu/DE/de/sendungsverfolgung?match=IDENTCODE", IdentCode, plz, Erstellt);
                    break;
                default: throw new NotSupportedException("Versandart nicht gefunden!");
            }

            // Only the first four carrier cases get a transformed tracking number; every other
            // carrier keeps the raw identcode.
            switch (VersandartenManager.GetLogistiker(Logistik))
            {
                case Draderel.Interface.Logistiker.Mehlert_Wortmann:
                case Draderel.Interface.Logistiker.Mehlert_Wortmann_MR:
                case Draderel.Interface.Logistiker.Mehlert_Wortmann_05:
                case Draderel.Interface.Logistiker.DHL:
                    // The module is chosen by the lower-cased Logistiker text column, not by the
                    // numeric Logistik used in the switch. A null Logistiker therefore throws
                    // NullReferenceException here.
                    versandInfo.TrackingNo = umh_Functions.LoadDynamicCode<IVersandartenLogistiker>(Draderel.Transform.Versandarten.Logistiker.BasicManager.GetLogistik(Logistiker.ToLower())).TransformIdentCode(IdentCode); // Load Logistik, transform Trackingcode
                    break;
                default:
                    versandInfo.TrackingNo = IdentCode;
                    break;
            }

            return versandInfo;
        }

        private static string CreateUrl(string url, string identcode, string plz, DateTime? erstellt)
        {
            // Replacements run in a fixed order: IDENTCODE, then ZIP, then AUFTRAGSNUMMER. A
            // template without a given marker is left unchanged by that step. Passing null as the
            // new value to string.Replace deletes the marker, so a null plz leaves zc= empty.
            return url.Replace("IDENTCODE", identcode).Replace("ZIP", plz).Replace("AUFTRAGSNUMMER", (erstellt ?? DateTime.Now).ToString("yyyy-MM-dd"));
        }
    }
}
