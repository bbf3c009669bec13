/*
 * Registers a Crowdfox connector through MEF as a MarketplaceConnector built on the batch base
 * class. The shop it is built with is passed to that base. Order confirmations are handled by an
 * admin. The article, order, shipping and category methods have empty bodies or return null. Both
 * credential checks accept any input.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Rebex.Net;
using Draderel.Common.Settings;
using Draderel.Interface;
using System.Xml.Serialization;
using Draderel.Common.Database;
using Draderel.Interface.Extensions;
using Draderel.Interface.Exceptions;
using Draderel.Interface.Importer;
using UEMail = Draderel.Common.Exceptions.UnicornMessageException;

namespace Draderel.Marketplace.Crowdfox
{
    [Export(typeof(MarketplaceConnector))]
    public class CrowdfoxConnector : BatchMarketplaceConnector
    {
        private Boolean DEBUG = false;

        private String ftpDirectory;

        /// <summary>
        /// Static, so all instances share it; it maps the four carriers UPS, DPD, Hermes and DHL to
        /// the text their Name() extension gives.
        /// </summary>
        private static readonly Dictionary<VersandDienstleister, string> allowedLogistiker = new Dictionary<VersandDienstleister, string>
        {
            {VersandDienstleister.UPS, VersandDienstleister.UPS.Name()},
            {VersandDienstleister.DPD, VersandDienstleister.DPD.Name()},
            {VersandDienstleister.Hermes, VersandDienstleister.Hermes.Name()},
            {VersandDienstleister.DHL , VersandDienstleister.DHL.Name()}
        };

        public override void OnCreate()
        {
        }

        /// <summary>
        /// Needs the shop from the constructor; it is only handed on to the batch base.
        /// </summary>
        public CrowdfoxConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }

        /// <summary>
        /// Nullable in the base signature, but this connector always returns admin and never null.
        /// </summary>
        public override OrderBestätigung? OrderBestätigungsMethode
        {
            get { return OrderBestätigung.admin; }
        }

        /// <summary>
        /// The batch add and set methods take the whole list of ResultTask entries; their empty
        /// bodies leave every task untouched.
        /// </summary>
        public override void AddArtikel(List<ResultTask<Artikel>> artikelList)
        {

        }

        public override void SetArtikel(List<ResultTask<Artikel>> artikelList)
        {

        }

        /// <summary>
        /// Delete does nothing, so neither callback runs and the caller gets no result.
        /// </summary>
        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {

        }

        /// <summary>
        /// Returns null and not an empty list, as VersandKlassen does below.
        /// </summary>
        public override List<Bestellung> Bestellungen
        {
            get { return null; }
        }

        private void CreateConfirmation(Bestellung bestellung, bool freigabe, Action<Bestellung> onSuccess, Action<List<ItemError>> onError)
        {
        }

        /// <summary>
        /// Confirmation, cancellation and shipping updates have empty bodies, so none of their
        /// callbacks fire.
        /// </summary>
        public override void SetAuftragsbestätigung(BestellungsInfo info, Action<Bestellung> onSuccess, Action<List<ItemError>> onError)
        {
        }

        public override void SetStorno(Storno storno, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
        }

        public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
        }

        public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
        }

        public override List<string> VersandKlassen
        {
            get { return null; }
        }

        /// <summary>
        /// Returns true for any settings, including null.
        /// </summary>
        public override bool ValidateCredentials(ShopSettings shopSettings)
        {
            return true;
        }

        /// <summary>
        /// Returns true whatever is passed in, for any number of arguments.
        /// </summary>
        public override bool ValidateCredentials(object param1, object param2 = null, object param3 = null, object param4 = null)
        {
            return true;
        }

        #region AssertFields

        /// <summary>
        /// The field-check methods return null instead of a list of required fields.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase()
        {
            return null;
        }

        public override List<Artikel.ArtikelFields> AssertArtikel()
        {
            return null;
        }

        public override List<Kategorie.Fields> AssertKategorien()
        {

            return null;
        }
        #endregion
    }
}
