/*
 * Maps a row of the shipping method table, converts it into the Versandart exchange object and
 * picks the shipping method for an order. RegisterColumns binds each database field to one
 * property, with kVersandart as the only key. Convert copies those properties into a Versandart in
 * constructor order. GetDefaultShipping asks MShippingWrapper for the methods available in the
 * order's billing country, then selects the one configured for the shop, throwing when either step
 * finds nothing.
 */
using System;

using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Wawi;
using Draderel.Common.Exchange;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Logic;

namespace Draderel.Wawi.JTL.Table {
    public sealed class TVersandart : WawiTable, ITransformable<Versandart> {

        #region meta

        public override String TableName {
            get {
                return "tVersandart";
            }
        }
        /// <summary>
        /// Declared nullable, like most value properties here, so a missing value can be held.
        /// VerwiegePflicht and Express are the only non-nullable Boolean ones.
        /// </summary>
        public Int64? ID {
            get;
            set;
        }
        public String Name {
            get;
            set;
        }
        public Decimal? Price {
            get;
            set;
        }
        /// <summary>
        /// Stored as text; Convert treats only the exact string Y as active.
        /// </summary>
        public String Aktiv {
            get;
            set;
        }
        public String Inet {
            get;
            set;
        }
        public String ZahlungsInfo {
            get;
            set;
        }
        public Single? MwSt {
            get;
            set;
        }
        public String DruckText {
            get;
            set;
        }
        public Decimal? VKFreiAB {
            get;
            set;
        }
        public String AuftragsText {
            get;
            set;
        }
        public Int32? Logistik {
            get;
            set;
        }
        public Single? ZusatzGewicht {
            get;
            set;
        }
        public Byte? EigeneVersandart {
            get;
            set;
        }
        public Int32? MainVersandart {
            get;
            set;
        }
        public Boolean VerwiegePflicht {
            get;
            set;
        }
        public Int32? VersandVorlage {
            get;
            set;
        }
        public Int32? AdressExportVorlage {
            get;
            set;
        }
        public Byte? TrackingIDEingabePflicht {
            get;
            set;
        }
        public Boolean Express {
            get;
            set;
        }
        public String TrackingIDRegex {
            get;
            set;
        }
        public Byte? TrackingIDVon {
            get;
            set;
        }
        public Byte? TrackingIDBis {
            get;
            set;
        }
        public Byte? VersandMailNichtSenden {
            get;
            set;
        }

        #endregion

        #region Implementation of WawiTable

        protected override void RegisterColumns() {
            // Several property names differ from their fields. Price comes from VersandInetKosten,
            // VKFreiAB from fVersandkostenfreiAbX, VersandVorlage from kVersandberechnung,
            // AdressExportVorlage from kVerpackung and VersandMailNichtSenden from
            // nMailNichtSenden.
            Columns =
                    new[]
                            {
                                    new Column {Field = "kVersandart", Name = "ID", Property = () => ID, Key = true},
                                    new Column {Field = "cName", Name = "Name", Property = () => Name},
                                    new Column {Field = "VersandInetKosten", Name = "Price", Property = () => Price},
                                    new Column {Field = "cAktiv", Name = "Aktiv", Property = () => Aktiv},
                                    new Column {Field = "cInet", Name = "Inet", Property = () => Inet},
                                    new Column {Field = "cZahlungsInfo", Name = "ZahlungsInfo", Property = () => ZahlungsInfo},
                                    new Column {Field = "fVersandMwSt", Name = "MwSt", Property = () => MwSt},
                                    new Column {Field = "cDruckText", Name = "DruckText", Property = () => DruckText},
                                    new Column {Field = "fVersandkostenfreiAbX", Name = "VKFreiAB", Property = () => VKFreiAB},
                                    new Column {Field = "cAuftragsText", Name = "AuftragsText", Property = () => AuftragsText},
                                    new Column {Field = "nLogistik", Name = "Logistik", Property = () => Logistik},
                                    new Column {Field = "fZusatzGewicht", Name = "ZusatzGewicht", Property = () => ZusatzGewicht},
                                    new Column {Field = "nEigeneVersandart", Name = "EigeneVersandart", Property = () => EigeneVersandart},
                                    new Column {Field = "kMainVersandart", Name = "MainVersandart", Property = () => MainVersandart},
                                    new Column {Field = "nVerwiegePflicht", Name = "VerwiegePflicht", Property = () => VerwiegePflicht},
                                    new Column {Field = "kVersandberechnung", Name = "VersandVorlage", Property = () => VersandVorlage},
                                    new Column {Field = "kVerpackung", Name = "AdressExportVorlage", Property = () => AdressExportVorlage},
                                    new Column {Field = "nTrackingIDEingabePflicht", Name = "TrackingIDEingabePflicht", Property = () => TrackingIDEingabePflicht},
                                    new Column {Field = "nExpress", Name = "Express", Property = () => Express},
                                    new Column {Field = "cTrackingIDRegex", Name = "TrackingIDRegex", Property = () => TrackingIDRegex},
                                    new Column {Field = "nTrackingIDVon", Name = "TrackingIDVon", Property = () => TrackingIDVon},
                                    new Column {Field = "nTrackingIDBis", Name = "TrackingIDBis", Property = () => TrackingIDBis},
                                    new Column {Field = "nMailNichtSenden", Name = "VersandMailNichtSenden", Property = () => VersandMailNichtSenden},
                            };
        }

        #endregion

        #region Implementation of ITransformable<out Versandart>

        /// <summary>
        /// Every mapped property passes through unchanged except Aktiv, which becomes a Boolean: Y
        /// gives true, while N, a lowercase y or null give false. The argument order must match the
        /// Versandart constructor. Many neighbouring parameters share a type, so a swap would still
        /// compile but shift values into the wrong fields.
        /// </summary>
        public Versandart Convert() {
            return new Versandart(
                    ID, Name, Price, Aktiv == "Y", Inet, ZahlungsInfo, MwSt, DruckText, VKFreiAB, AuftragsText, Logistik, ZusatzGewicht, EigeneVersandart, MainVersandart, VerwiegePflicht, VersandVorlage, AdressExportVorlage, TrackingIDEingabePflicht, Express, TrackingIDRegex,
                    TrackingIDVon, TrackingIDBis, VersandMailNichtSenden
                    );
        }

        #endregion

        #region wawi calls

        public static TVersandart GetDefaultShipping(DatabaseConnector wawi, Bestellung bestellung, ShopSettings shopSettings) {

            // The lookup is keyed by the billing address country only, so the delivery address
            // plays no part in which methods are offered.
            var arrVa = new MShippingWrapper(wawi).GetAll(bestellung.BillingAddress.Country);
            // A null list aborts with an exception before any shop setting is consulted.
            if(arrVa == null) throw new Exception("Keine Versandart für dieses Land verfügbar");

            // Looks up the shop's DeliveryMethodWawiId among that country's methods. When it is
            // absent, the exception message names both the id and the country.
            var va = arrVa.Find(shopSettings.DeliveryMethodWawiId);
            if(va == null) throw new Exception("Die Versandart für diesen Shop (" + shopSettings.DeliveryMethodWawiId + ") ist im Land (" + bestellung.BillingAddress.Country + ") nicht verfügbar");

            return va;
        }

        #endregion

    }
}
