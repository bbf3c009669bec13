/*
 * Adapts Shopgate to the MediaUploadMarketplaceConnector contract for articles, categories,
 * orders, shipping, cancellations, credential checks and error mapping. The overrides that take
 * callbacks return without calling them. The methods with results give null, zero or true, as do
 * the private parameter, mapping, hashing, token and request helpers.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Shopgate.Json_Objects.Orders;
using Draderel.Utils;
using Bestellung = Draderel.Interface.Bestellung;
using Fields = Draderel.Interface.Kategorie.Fields;

namespace Draderel.Marketplace.Shopgate {
    public class ShopgateConnector : MediaUploadMarketplaceConnector {
        /// <summary>
        /// Passes the UShop straight to the base constructor; no connector state is set here.
        /// </summary>
        public ShopgateConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }
        private bool usePlayground;

        private string apiKey;
        private string customerNumber;
        private string shopNumber;
        private bool useZaLieferadresse;
        private ShopgateShopSettings shopgateSettings;
        /// <summary>
        /// Names the numeric result codes, so a raw value like 206 reads as ItemNotFound and 0 as
        /// Success; because the values are explicit, casting an int that is not listed, say 300,
        /// still yields an enum value, just one without a name.
        /// </summary>
        public enum Success {
            UnknownAction = 101,
            ShopNumberNotSet = 103,
            MerchantNotFound = 110,
            ShopNotFound = 113,
            MissingParameter = 118,
            ShipIdNotExists = 119,
            ParameterWrongType = 123,
            ErrorDeleteItem = 129,
            CategoryAlreadyExist = 142,
            ErrorDeleteItemCatMapping = 147,
            ErrorImageDownload = 149,
            /// <summary>
            /// Both 151 and 216 denote an existing category number, so a test for that case must
            /// check CategoryNumberAlreadyExists2 as well as CategoryNumberAlreadyExists.
            /// </summary>
            CategoryNumberAlreadyExists2 = 151,
            ErrorBatchElement = 166,
            TooManyElements = 167,
            OrderNotFound = 201,
            OrderNotHold = 202,
            OrderAlreadyCompleted = 203,
            ShipStatusAlreadyCompleted = 204,
            CategoryNotFound = 205,
            ItemNotFound = 206,
            CurrencyNotFound = 207,
            ParentCategoryNotFound = 212,
            CategoryNumberAlreadyExists = 216,
            ChildCannotMap = 217,
            ParentNotFound = 220,
            ItemAlreadyExist = 221,
            OrderAlreadyCancelled = 222,
            CancelInvalidItems = 223,
            CancelInvalidItemQty = 224,
            ShippingCostAlreadyCancelled = 225,
            CancelInvalidArguments = 226,
            AuthNotSet = 400,
            AuthUserInvalid = 401,
            AuthPassInvalid = 402,
            InternalErrorSaving = 803,
            InternalErrorDeleting = 804,
            UnknownError = 999,
            Success = 0
        }

        /// <summary>
        /// Hands zero to the base class as the batch size; this class never reads the value itself.
        /// </summary>
        protected override int BatchSize => 0;

        /// <summary>
        /// The body is empty, so creation runs no Shopgate-specific setup.
        /// </summary>
        public override void OnCreate() {
            
        }

        protected override void UploadArtikel(UploadType type, List<ResultTask<Artikel>> artikelList) {
        }

        private double SteuerBackMapp(int schluessel) {
            return 0;
        }

        private Dictionary<string, object> BuildArtikelParameters(Artikel artikel) {
            return null;
        }

        /// <summary>
        /// Like the other callback overrides here, neither onSuccess nor onError is invoked, so a
        /// caller waiting on one of them gets no reply.
        /// </summary>
        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        public override void SetKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        private Dictionary<string, object> BuildKategorieParameters(Kategorie kategorie) {
            return null;
        }

        /// <summary>
        /// onKategorie is never called and reverse is not read, so no categories are delivered.
        /// </summary>
        public override void GetKategorie(Action<Kategorie> onKategorie, bool reverse) {
        }

        private void ParseKategorie(string result, Action<Kategorie> onKategorie) {
        }

        public override void DeleteKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        /// <summary>
        /// Yields null rather than an empty list, so callers that iterate it must check for null
        /// first.
        /// </summary>
        public override List<Bestellung> Bestellungen {
            get { return null; }
        }

        private void AddBestellungen(string jsonString, List<Bestellung> bestellungen) {
        }

        private List<Artikel> GetArtikel(Item[] items) {
            return null;
        }

        private Zahlungsart MapZahlungsart(string zahlungsart) {
            return null;
        }

        private Status MapStatus(bool paid, bool shipped, bool storno) {
            return null;
        }

        private Geschlecht MapGeschlecht(string geschlecht) {
            return null;
        }

        private Land MapLand(string land) {
            return null;
        }

        /// <summary>
        /// Returns with neither callback invoked; onSuccess would carry a VersandInfo.
        /// </summary>
        public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError) {
        }

        private void SetVersendetComplete(BestellVersandInfo info) {
        }

        /// <summary>
        /// days is not read, and the result is null for every value, including zero or a negative
        /// count.
        /// </summary>
        public override List<Storno> GetStorno(int days) {
            return null;
        }

        public override void SetStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

        private int GetUnixTimestamp() {
            return 0;
        }

        private string CalculateSha1(string s) {
            return null;
        }

        private string GetHexString(byte[] bytes) {
            return null;
        }

        /// <summary>
        /// Returns null for every timestamp, as CalculateSha1 and GetHexString do for their input.
        /// </summary>
        private string GenerateToken(string timestamp) {
            return null;
        }

        /// <summary>
        /// The three Request overloads take a single parameter map, a list of maps or a ready query
        /// string, and each returns null.
        /// </summary>
        private RequestResult Request(string method, Dictionary<string, object> parameters) {
            return null;
        }

        private RequestResult Request(string method, List<Dictionary<string, object>> parametersList) {
            return null;
        }

        private RequestResult Request(string method, string query, int tryCount = 1) {
            return null;
        }

        private void PrepareValue(List<string> parts, string key, object value) {
        }

        private string PrepareString(object value) {
            return null;
        }

        private string PrepareString(object value, bool escape, bool encode = true) {
            return null;
        }

        /// <summary>
        /// The three Assert methods return null instead of a field list.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase() {
            return null;
        }

        public override List<Artikel.ArtikelFields> AssertArtikel() {
            return null;
        }

        public override List<Fields> AssertKategorien() {
            return null;
        }

        /// <summary>
        /// Both ValidateCredentials overloads return true without reading their arguments, so any
        /// settings pass, null included.
        /// </summary>
        public override bool ValidateCredentials(ShopSettings shopSettings) {
            return true;
        }

        public override bool ValidateCredentials(object param1, object param2 = null, object param3 = null, object param4 = null) {
            return true;
        }

        /// <summary>
        /// Returns null for any method, message, code and parameters; the per-area mappers below
        /// also return null for every code.
        /// </summary>
        public override ItemError MapError(string method, string message, int code, object param1, object param2) {
            return null;
        }

        private ItemError MapArtikelError(int code) {
            return null;
        }

        private ItemError MapOrderError(int code) {
            return null;
        }

        private ItemError MapCategoryError(int code) {
            return null;
        }
    }
}
