/*
 * Connects a shop to the Ricardoshops marketplace through the batch connector base class, which
 * receives the shop in the constructor. The three article entry points (add, full update and quick
 * update) pass their task list to UploadArtikel and differ only in the UploadType they give it.
 * Other overrides return fixed settings and lists: a batch size, a suppression delay, the
 * permitted HTML tags, and the base and article fields returned by the Assert methods.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using Draderel.Interface;
using Draderel.Common.Settings.Shops;
using Newtonsoft.Json.Linq;

namespace Draderel.Marketplace.Ricardoshops
{
    class RicardoshopsConnector : BatchMarketplaceConnector
    {
        public RicardoshopsConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }

        private static string user = "";
        private static string pass = "";

        private RicardoshopShopSettings ricardoshopSettings;
        public override void OnCreate()
        {
        }

        protected override int BatchSize => 100;

        /// <summary>
        /// The delay is taken from the shared request constants, so changing QUERY_DELAY_MINUTES
        /// changes this connector as well.
        /// </summary>
        public override int SuppressMinutes => RicardoshopsRequest.Constants.QUERY_DELAY_MINUTES;

        /// <summary>
        /// Self-closing forms "hr/" and "br/" are separate entries. The list is static and
        /// OnlyAllowedTags returns this same instance, so any change a caller makes to it affects
        /// every connector instance.
        /// </summary>
        private static readonly List<string> onlyAllowedTags = new List<string>() {
                 "span",
                 "p",
                 "strong",
                 "hr",
                 "hr/",
                 "center",
                 "div",
                 "ul",
                 "li",
                 "em",
                 "table",
                 "tbody",
                 "tr",
                 "td",
                 "br",
                 "br/"
               };
        public override List<string> OnlyAllowedTags => onlyAllowedTags;

        /// <summary>
        /// The list is passed on unchanged, together with the UploadType that marks it as an add.
        /// </summary>
        public override void AddArtikel(List<ResultTask<Artikel>> artikelList)
        {
            UploadArtikel(UploadType.Add, artikelList);
        }
        public override void SetArtikel(List<ResultTask<Artikel>> artikelList)
        {
            UploadArtikel(UploadType.Set, artikelList);
        }
        public override void SetArtikelQuick(List<ResultTask<Artikel>> artikelList)
        {
            UploadArtikel(UploadType.SetQuick, artikelList);
        }
        protected void UploadArtikel(UploadType type, List<ResultTask<Artikel>> artikelList)
        {

        }

        /// <summary>
        /// A new list is built on each call, so a caller can modify the result without affecting
        /// later calls.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase()
        {
            return new List<ArtikelBase.Fields> {
                ArtikelBase.Fields.Artikelbeschreibung,
                ArtikelBase.Fields.IstAngebot,
                ArtikelBase.Fields.AngebotVon,
                ArtikelBase.Fields.AngebotBis,
                ArtikelBase.Fields.Merkmale,
                ArtikelBase.Fields.Kurzinfo,
                ArtikelBase.Fields.LBSKategorie,
                ArtikelBase.Fields.Versandkosten,
                ArtikelBase.Fields.StandardBild,
                ArtikelBase.Fields.Titel,
                ArtikelBase.Fields.Groesse,
                ArtikelBase.Fields.Farbe,
                ArtikelBase.Fields.Verkaufspreis,
                ArtikelBase.Fields.Bestand
        };
        }

        public override List<Artikel.ArtikelFields> AssertArtikel()
        {
            return new List<Artikel.ArtikelFields> {
                Artikel.ArtikelFields.Art,
                Artikel.ArtikelFields.GroesseID,
                Artikel.ArtikelFields.MwSt
            };
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null before iterating.
        /// </summary>
        public override List<Kategorie.Fields> AssertKategorien()
        {
            return null;
        }

        /// <summary>
        /// Each read builds and returns a new empty list, and no orders are fetched.
        /// </summary>
        public override List<Bestellung> Bestellungen {
            get {
                List<Bestellung> result = new List<Bestellung>();

                return result;
            }
        }

        private void Request(RicardoshopsRequestGroup group, string method, object parameters, Action<RicardoshopsResult> onSuccess, Action<RicardoshopsResult> onError)
        {
          
        }
    }
}
