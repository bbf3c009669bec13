/*
 * Maps tVersandart shipping method rows, converts them to the exchange type Versandart, and picks
 * a default shipping method for an order. GetDefaultShipping tries a chain of queries, each only
 * when the previous one found nothing: a Prime method for Prime orders, then the best
 * free-shipping threshold the order reaches, then the lowest-id active method, then the lowest-id
 * method whether active or not, and last a method named like the shop's newest unicorn shipping
 * method. The middle three queries only consider methods with cInet 'Y', nEigeneVersandart other
 * than AuswahlZahlenFeld.Nein, and the shop's standard country.
 */
using System;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Settings;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable {
    public sealed class TVersandart : WawiTable, ITransformable<Versandart> {
        #region Properties
        public override string TableName {
            get { return "tVersandart"; }
        }

        public string Name { get; set; }
        public decimal Price { get; set; }
        public string Aktiv { get; set; }
        public string Inet { get; set; }
        public string ZahlungsInfo { get; set; }
        public decimal MwSt { get; set; }
        public string DruckText { get; set; }
        public decimal VKFreiAB { get; set; }
        public string AuftragsText { get; set; }
        public decimal ZusatzGewicht { get; set; }
        public byte EigeneVersandart { get; set; }
        public int MainVersandart { get; set; }
        public bool VerwiegePflicht { get; set; }
        public byte TrackingIDEingabePflicht { get; set; }
        public bool Express { get; set; }
        public string TrackingIDRegex { get; set; }
        public byte TrackingIDVon { get; set; }
        public byte TrackingIDBis { get; set; }
        public byte Prioritaet { get; set; }
        public byte EtikettenDrucken { get; set; }
        public byte EtikettenStartRueckfrage { get; set; }
        public int EtikettenFormular { get; set; }
        public byte VersandMailSenden { get; set; }
        public byte VersandSchnittstelle { get; set; }
        public string TrackingUrlTemplate { get; set; }
        public string AmazonCarrierCode { get; set; }
        public string EbayCarrierCode { get; set; }
        public int VersanddatenExportVorlage { get; set; }
        public int VersanddatenImportVorlage { get; set; }
        public int? Versanddienstleister { get; set; }
        public bool AmazonPrime { get; set; }
        #endregion

        /// <summary>
        /// Several property names differ from their columns: Price maps to fPreis, VKFreiAB to
        /// fVersandkostenfreiAbX, Express to nAutomatischDhlExpress and TrackingUrlTemplate to
        /// cTrackingURL. No key column is registered here.
        /// </summary>
        protected override void RegisterColumns() {
            Columns.Add(new GenericColumn<string>(() => Name, value => Name = value, "cName"));
            Columns.Add(new GenericColumn<decimal>(() => Price, value => Price = value, "fPreis"));
            Columns.Add(new GenericColumn<string>(() => Aktiv, value => Aktiv = value, "cAktiv"));
            Columns.Add(new GenericColumn<string>(() => Inet, value => Inet = value, "cInet"));
            Columns.Add(new GenericColumn<string>(() => ZahlungsInfo, value => ZahlungsInfo = value, "cZahlungsInfo"));
            Columns.Add(new GenericColumn<decimal>(() => MwSt, value => MwSt = value, "fMwSt"));
            Columns.Add(new GenericColumn<string>(() => DruckText, value => DruckText = value, "cDruckText"));
            Columns.Add(new GenericColumn<decimal>(() => VKFreiAB, value => VKFreiAB = value, "fVersandkostenfreiAbX"));
            Columns.Add(new GenericColumn<string>(() => AuftragsText, value => AuftragsText = value, "cAuftragsText"));
            Columns.Add(new GenericColumn<decimal>(() => ZusatzGewicht, value => ZusatzGewicht = value, "fZusatzgewicht"));
            Columns.Add(new GenericColumn<byte>(() => EigeneVersandart, value => EigeneVersandart = value, "nEigeneVersandart"));
            Columns.Add(new GenericColumn<int>(() => MainVersandart, value => MainVersandart = value, "kMainVersandart"));
            Columns.Add(new BoolColumn(() => VerwiegePflicht, value => VerwiegePflicht = value, "nVerwiegePflicht"));
            Columns.Add(new GenericColumn<byte>(() => TrackingIDEingabePflicht, value => TrackingIDEingabePflicht = value, "nTrackingIDEingabePflicht"));
            // TVersand.Save compares this flag against the incoming info's Express value when it
            // matches orders.
            Columns.Add(new BoolColumn(() => Express, value => Express = value, "nAutomatischDhlExpress"));
            Columns.Add(new GenericColumn<string>(() => TrackingIDRegex, value => TrackingIDRegex = value, "cTrackingIDRegex"));
            Columns.Add(new GenericColumn<byte>(() => TrackingIDVon, value => TrackingIDVon = value, "nTrackingIDVon"));
            Columns.Add(new GenericColumn<byte>(() => TrackingIDBis, value => TrackingIDBis = value, "nTrackingIDBis"));
            Columns.Add(new GenericColumn<byte>(() => Prioritaet, value => Prioritaet = value, "nPrioritaet"));
            Columns.Add(new GenericColumn<byte>(() => EtikettenDrucken, value => EtikettenDrucken = value, "nEtikettenDrucken"));
            Columns.Add(new GenericColumn<byte>(() => EtikettenStartRueckfrage, value => EtikettenStartRueckfrage = value, "nEtikettenStartRueckfrage"));
            Columns.Add(new GenericColumn<int>(() => EtikettenFormular, value => EtikettenFormular = value, "kEtikettenFormular"));
            Columns.Add(new GenericColumn<byte>(() => VersandMailSenden, value => VersandMailSenden = value, "nVersandMailSenden"));
            Columns.Add(new GenericColumn<byte>(() => VersandSchnittstelle, value => VersandSchnittstelle = value, "nVersandSchnittstelle"));
            Columns.Add(new GenericColumn<string>(() => TrackingUrlTemplate, value => TrackingUrlTemplate = value, "cTrackingURL"));
            Columns.Add(new GenericColumn<string>(() => AmazonCarrierCode, value => AmazonCarrierCode = value, "cAmazonCarrierCode"));
            Columns.Add(new GenericColumn<string>(() => EbayCarrierCode, value => EbayCarrierCode = value, "cEbayCarrierCode"));
            Columns.Add(new GenericColumn<int>(() => VersanddatenExportVorlage, value => VersanddatenExportVorlage = value, "kVersanddatenExportVorlage"));
            Columns.Add(new GenericColumn<int>(() => VersanddatenImportVorlage, value => VersanddatenImportVorlage = value, "kVersanddatenImportVorlage"));
            // Versanddienstleister is int?, so it is the only column registered through
            // NullableInt32Column.
            Columns.Add(new NullableInt32Column(() => Versanddienstleister, value => Versanddienstleister = value, "kVersanddienstleister"));
            Columns.Add(new BoolColumn(() => AmazonPrime, value => AmazonPrime = value, "nAmazonPrime"));
        }

        /// <summary>
        /// Aktiv becomes true when cAktiv after TrimToLower equals "y", so " Y " gives true and "N"
        /// gives false; only the listed fields are copied.
        /// </summary>
        public Versandart Convert() {
            return new Versandart {
                VersandartWawiId = Id,
                Name = Name,
                Aktiv = Aktiv.TrimToLower() == "y",
                MwSt = MwSt,
                TrackingIDRegex = TrackingIDRegex,
                PreisExkl = Price,
                AmazonCarrierCode = AmazonCarrierCode,
                AmazonPrime = AmazonPrime,
                VKFreiAB = VKFreiAB,
                ZahlungsInfo = ZahlungsInfo
            };
        }

        /// <summary>
        /// A null bestellung.AmazonPrime counts as not Prime; otherwise Convert.ToBoolean decides.
        /// </summary>
        public static TVersandart GetDefaultShipping(DatabaseConnector wawi, Bestellung bestellung, ShopSettings shopSettings, DatabaseConnector unicorn, UShop shop) {
            bool istAmazonPrime = false;
            if(bestellung.AmazonPrime != null) {
                istAmazonPrime = System.Convert.ToBoolean(bestellung.AmazonPrime.Value);
            }

            TVersandart tVersandart = null;
            if(istAmazonPrime) {
                // wenn es sich bei der Bestellung um eine Prime-Bestellung handelt, dann
                // als erstes nach einer Versandart suchen, bei der explizit darauf eingestellt
                // ist, dass Prime-Bestellungen mit dieser Versandart verschickt werden.
                tVersandart = wawi.GetWhere<TVersandart>("cInet = 'Y' AND nAmazonPrime = '{0}'", (int)AuswahlZahlenFeld.Ja);
            }

            if(tVersandart == null) {
                // falls keine Versandart für Prime-Bestellungen gefunden wurde
                // eine mit Preis >= VKFreiAB holen
                tVersandart = wawi.GetWhere<TVersandart>("cInet = 'Y' AND fVersandkostenfreiAbX <= '{0}'" +
                                         " AND nEigeneVersandart != '{1}'" +
                                         " AND cIso = '{2}'" +
                                         " ORDER BY fVersandkostenfreiAbX DESC LIMIT 1", Math.Round(bestellung.ArtikelGesamtPreisBrutto, 2),
                           (int)AuswahlZahlenFeld.Nein, shopSettings.StandardLand.ToUpper());
                if(tVersandart == null) {
                    // falls keine Versandart für die aktuelle Bestellung gefunden wurde,
                    // eine versandart holen, die aktiv ist
                    tVersandart = wawi.GetWhere<TVersandart>("cInet = 'Y'" +
                                                             " AND nEigeneVersandart != '{0}'" +
                                                             " AND cIso = '{1}'" +
                                                             " AND cAktiv = 'Y'" +
                                                             " ORDER BY kVersandart LIMIT 1", (int)AuswahlZahlenFeld.Nein, shopSettings.StandardLand.ToUpper());
                    if(tVersandart == null) {
                        // falls immer noch keine Versandart gefunden wurde,
                        // die holen, die die niedrigste ID aufweist
                        tVersandart = wawi.GetWhere<TVersandart>("cInet = 'Y'" +
                                                                 " AND nEigeneVersandart != '{0}'" +
                                                                 " AND cIso = '{1}'" +
                                                                 " ORDER BY kVersandart LIMIT 1", (int)AuswahlZahlenFeld.Nein, shopSettings.StandardLand.ToUpper());
                        if(tVersandart == null) {
                            // Without both a unicorn connection and a shop, the chain ends with
                            // null.
                            if(unicorn == null || shop == null)
                                return null;

                            // Takes the shop's unicorn shipping method with the highest id, then
                            // the wawi method with the same name and the highest kVersandart. This
                            // last query has no country or cInet filter and can still return null.
                            UVersandart uVersandart = unicorn.GetWhere<UVersandart>("true and kShop = '{0}' ORDER BY id DESC LIMIT 1", unicorn.Escape(shop.ShopId));
                            if(uVersandart == null)
                                return null;

                            tVersandart = wawi.GetWhere<TVersandart>("true and cName = '{0}' ORDER BY kVersandart DESC LIMIT 1", unicorn.Escape(uVersandart.Name));
                        }
                    }
                }
            }
            return tVersandart;
        }

        public ILogistiker GetLogistiker(UShop uShop) {
            return null;
        }
    }
}
