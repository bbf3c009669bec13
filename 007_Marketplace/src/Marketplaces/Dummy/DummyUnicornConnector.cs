/*
 * Implements the marketplace connector contract with stubs: every article, Vako, image, shipping
 * and cancellation override returns at once without calling onSuccess or onError. The orders
 * property, the base assertion and the category assertion all return null. Only the article
 * assertion yields data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Shared.Steckbrief;
using Draderel.Shared;

namespace Draderel.Marketplace.Dummy {
    public class DummyConnector : MarketplaceConnector {
        /// <summary>
        /// Only hands the shop record to the base class, and the connector keeps no state of its
        /// own.
        /// </summary>
        public DummyConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }

        /// <summary>
        /// Like the other operations here, the body is empty, so neither callback is invoked and
        /// nothing is sent anywhere.
        /// </summary>
        public override void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void AddVako(Artikel artikel, VakoArtikel vako, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void SetVako(Artikel artikel, VakoArtikel vako, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void DeleteVako(Artikel artikel, VakoArtikel vako, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void AddArtikelBild(Artikel artikel, ArtikelBild bild, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void SetArtikelBild(Artikel artikel, ArtikelBild bild, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void DeleteArtikelBild(Artikel artikel, ArtikelBild bild, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void SetStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        /// <summary>
        /// Yields null instead of a list, so code that enumerates the orders has to check for null
        /// first.
        /// </summary>
        public override List<Bestellung> Bestellungen {
            get { 
                return null;
            }
        }

        public override List<ArtikelBase.Fields> AssertBase() {
            return null;
        }

        /// <summary>
        /// A new one-element list holding Herkunftsland is built on every call, so a caller that
        /// changes it does not affect the next call.
        /// </summary>
        public override List<Artikel.ArtikelFields> AssertArtikel() {
            return new List<Artikel.ArtikelFields>() {
                Artikel.ArtikelFields.Herkunftsland
            };
        }

        public override List<Kategorie.Fields> AssertKategorien() {
            return null;
        }
    }
}
