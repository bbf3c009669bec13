/*
 * Sends articles to the Auvito service through a generated client, using the stored login for
 * every call. Adding and updating share one path: the pictures become base64 banners, an item is
 * built around the stored marketplace number, and an AuvitoMapper validates it and then fills it
 * in. The service is then asked to update the item, and an insert is tried only when the update
 * returns no id. Deletion parses the marketplace number as a long before calling the service. The
 * category members do nothing, and the order and field-check members return null.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.Composition;
using System.Linq;
using Marketplace.Auvito;

using Draderel.Common.Settings;
using Draderel.Interface;

using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.Auvito
{
    [Export(typeof(MarketplaceConnector))]
    public partial class AuvitoConnector : MarketplaceConnector
    {
        /// <summary>
        /// Service client used for the update, insert and delete calls; login is passed as the
        /// first argument to each of them and to every mapper.
        /// </summary>
        private readonly serverPortTypeClient client;
        private readonly LoginInformation login;
        
        public override void OnCreate()
        {
        }
        #region Artikel
        /// <summary>
        /// Add and Set both go through UploadArtikel, so an add for a known item ends as an update
        /// and a set for an unknown item ends as an insert.
        /// </summary>
        public override void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            UploadArtikel(artikel, onSuccess, onError);
        }
        public override void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            UploadArtikel(artikel, onSuccess, onError);
        }
        private void UploadArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Each picture is cast to Band and its Data bytes are base64-encoded; a picture of any
            // other type throws InvalidCastException here.
            Banner[] bilder = artikel.Bilder.Select(
                    x => new Banner
                    {
                        Banner1 = Convert.ToBase64String(((Band)x).Data)
                    }).ToArray();

            // The item starts with the pictures and the stored marketplace number; the mapper
            // fills in everything else.
            item i = new item {banners = bilder,idAvtoRu = artikel.MarketplaceArtNr};
            using (var mapper = new AuvitoMapper(login, i, artikel))
            {
                // Validation runs before Map; any errors go to onError, and the method returns
                // before the service is called.
                var validationErrors = mapper.Validate();
                if (validationErrors.Count != 0)
                {
                    onError(validationErrors);
                    return;
                }

                mapper.Map();
            }

            // An update that returns a non-zero idAvtoRu counts as success and reports that id as
            // a string; zero falls through to an insert.
            item_response updateResponse = client.updateItem(login, i);
            if (updateResponse.idAvtoRu != 0)
            {
                onSuccess(updateResponse.idAvtoRu.ToString());
                return;
            }

            item_response insertResponse = client.insertItem(login, i);
            // A failed insert throws with the response code and result text instead of calling
            // onError.
            if (insertResponse.idAvtoRu == 0)
                throw new Exception("Das Cafeshop-Produkt konnte nicht in das Auvito-System eingefügt werden. Fehlercode " + insertResponse.code + ". " + insertResponse.result);

            onSuccess(insertResponse.idAvtoRu.ToString());
        }

        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            long marketplaceArtikelNr;
            // If the number is empty or not numeric, nothing is sent and neither callback runs.
            if (long.TryParse(artikel.MarketplaceArtNr, out marketplaceArtikelNr))
            {
                item_response response = client.deleteItem(login, marketplaceArtikelNr);
                // Only the exact code string "200" counts as success; onSuccess then gets the
                // original marketplace number string.
                if (response.code != "200")
                    throw new Exception(response.result);

                onSuccess(artikel.MarketplaceArtNr);
            }
        }
        #endregion
        #region Kategorie
        /// <summary>
        /// The category methods have empty bodies, so neither callback is ever called.
        /// </summary>
        public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
        }
        public override void SetKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
        }
        public override void GetKategorie(Action<Kategorie> onKategorie, bool reverse)
        {
        }
        public override void DeleteKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
        }
        #endregion


        /// <summary>
        /// Returns null rather than an empty list, so callers must check before iterating.
        /// </summary>
        public override List<Bestellung> Bestellungen
        {
            get
            {
                return null;
            }
        }

        private List<Bestellung> CreateBestellungen(TransactionsRequestType transactionsRequestType, Artikel artikel)
        {
            return null;
        }

        private Bestellung CreateBestellung(WinnerType winnerType, Artikel artikel)
        {


            return null;
        }
        #region AssertFields

        /// <summary>
        /// Each field-check method returns null instead of a list of fields.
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
