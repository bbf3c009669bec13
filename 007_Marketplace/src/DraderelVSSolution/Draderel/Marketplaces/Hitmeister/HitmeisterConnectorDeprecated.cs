/*
 * Connects the shop to the marketplace through its key-based API. Credentials are read in OnCreate
 * and added to every request by Prepare, so OnCreate must run before any call. Adding and updating
 * articles both send add_offer, deleting sends delete_offer, and shipping and cancellation send
 * execute_order and cancel_order by order id. Orders arrive as semicolon-separated CSV and become
 * orders that carry only id, time and unit count. Article, shipping and cancellation results reach
 * callers through onSuccess and onError callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Marketplace.Hitmeister.Exchange;
using Draderel.Utils;

// ReSharper disable RedundantStringFormatCall
// ReSharper disable ImplicitlyCapturedClosure
namespace Draderel.Marketplace.Hitmeister {
  public class HitmeisterConnectorDeprecated : MarketplaceConnector {
    public HitmeisterConnectorDeprecated(Common.Database.Unicorn.UShop shop) : base(shop) { }
    #region API

    private string ident;

    private string accessKey;

    /// <summary>
    /// Fills the fields that Prepare copies into each request; until this runs they are null.
    /// </summary>
    public override void OnCreate() {
      this.ident = this.Settings["MarketplaceUsername"];
      this.accessKey = this.Settings["MarketplacePassword"];
    }

    public override void AddArtikel(Interface.Artikel artikel, Action<string> onSuccess, Action<List<Interface.Exceptions.ItemError>> onError) {
      this.UploadArtikel(artikel, onSuccess, onError);
    }

    public override void SetArtikel(Interface.Artikel artikel, Action<string> onSuccess, Action<List<Interface.Exceptions.ItemError>> onError) {
      this.UploadArtikel(artikel, onSuccess, onError);
    }

    /// <summary>
    /// Any error in the response routes the whole call to onError with one item error per
    /// marketplace error; only an error-free response calls onSuccess with the offer id.
    /// </summary>
    public void UploadArtikel(Interface.Artikel artikel, Action<string> onSuccess, Action<List<Interface.Exceptions.ItemError>> onError) {
      var response = this.Request("add_offer", this.BuildArtikelParameters(artikel));
      if (response.Errors.Count > 0) {
        this.Log.Error(response);
        // Known error ids are checked before the text, so an error with id "offer-locked" whose
        // text also says "no stock" still maps to ItemLocked; unmatched errors become Unknown.
        var errors = response.Errors.Select(error => {
                                              if (error.Id == "parameter-error") {
                                                return new Interface.Exceptions.ItemError(Interface.Exceptions.ErrorCode.MalformedData, error.Text);
                                              }
                                              if (error.Id == "offer-locked") {
                                                return new Interface.Exceptions.ItemError(Interface.Exceptions.ErrorCode.ItemLocked, error.Text);
                                              }
                                              if (error.Id == "fulfillment-type-missing") {
                                                return new Interface.Exceptions.ItemError(Interface.Exceptions.ErrorCode.ItemNotFulfilled, error.Text);
                                              }
                                              if (error.Text.Contains("no stock")) {
                                                return new Interface.Exceptions.ItemError(Interface.Exceptions.ErrorCode.MalformedData, error.Text);
                                              }
                                              return new Interface.Exceptions.ItemError(Interface.Exceptions.ErrorCode.Unknown, error.Text);
                                            })
                          .ToList();
        onError(errors);
      } else {
        onSuccess(GetOfferId(artikel));
      }
    }

    public override void DeleteArtikel(Interface.Artikel artikel, Action<string> onSuccess, Action<List<Interface.Exceptions.ItemError>> onError) {
      HitmeisterResponse response = this.Request("delete_offer", this.BuildArtikelParameters(artikel));
      HandleResult(response, onSuccess, onError);
    }

    /// <summary>
    /// Changes the passed article: an article with zero stock that is marked available is set
    /// unavailable before the offer is built, and the caller sees that change.
    /// </summary>
    private Dictionary<string, object> BuildArtikelParameters(Interface.Artikel artikel) {
      Dictionary<string, object> parameters = new Dictionary<string, object>();
      if (artikel.Bestand == 0 && artikel.KaufartikelFields.Available == true) {
        this.Log.Debug("Bestand von " + artikel.SKU + " ist 0.");
        artikel.KaufartikelFields.Available = false;
      }
      // The offer is always the update form, so no EAN or unit id is sent, and the brandfree flag
      // keeps its default of false.
      parameters["offer"] = new HitmeisterUpdateArtikel(artikel, this.Settings.Common.ShippingGroup, this.Settings.Marketplace);
      // Variants send only the offer, without sku and recommended price.
      if (artikel.ArtikelVererbung != Interface.ArtikelVererbung.Variante) {
        parameters["sku"] = artikel.SKU;
        parameters["price"] = artikel.KaufartikelFields.RecommendedPrice;
      }
      // Day.month.year hours:minutes, with the dots and colon escaped so they stay literal
      // whatever the culture.
      parameters["ts_edited"] = artikel.LastModified.ToString(@"dd\.MM\.yyyy HH\:mm");
      return parameters;
    }

    private static string GetOfferId(Interface.Artikel artikel) {
      var version = artikel.FindProperty("version");
      if (string.IsNullOrEmpty(version)) {
        return artikel.SKU;
      }
      return artikel.SKU + "-" + version;
    }

    #endregion

    #region Bestellungen

    /// <summary>
    /// Each read sends a new get_orders request; nothing is cached between reads.
    /// </summary>
    public override List<Interface.Bestellung> Bestellungen {
      get {
        var parameters = new Dictionary<string, object>();
        var response = this.CsvRequest("get_orders", parameters);

        List<HitmeisterBestellungQuery> bestellungen = new List<HitmeisterBestellungQuery>();
        foreach (Dictionary<string, string> item in response.Lines) {
          // Empty CSV rows are skipped so they produce no order with empty fields.
          if (item.Count == 0) {
            continue;
          }

          HitmeisterBestellungQuery bestellung = new HitmeisterBestellungQuery();
          Helper.ApplyDictionaryToObject(item, bestellung);
          bestellungen.Add(bestellung);
        }

        return bestellungen
          .Select(
            b => new Interface.Bestellung {
              MarketplaceOrderId = b.OrderId,
              BuyTime = DateTime.Parse(b.Created),

              SKU = "",
              Ean = "",
              Asin = "",
              ShippingPrice = 0,
              Quantity = b.UnitCount,
              Url = "",
              LastModified = DateTime.Parse(b.Created),
              Status = Interface.Status.Unknown,
              ShippingLines = new List<Interface.Bestellung.ShippingLine>
              {
                new Interface.Bestellung.ShippingLine
                {
                  LastName = "",
                  FirstName = "",
                  Street = "",
                  PostCode = "",
                  City = "",
                  Country = "",
                  Email = "",
                  Phone = ""
                }
              },
              InvoiceLines = new List<Interface.Bestellung.InvoiceLine>
              {
                new Interface.Bestellung.InvoiceLine
                {
                  LastName = "",
                  FirstName = "",
                  Street = "",
                  PostCode = "",
                  City = "",
                  Country = "",
                  Email = ""
                }
              }
            })
          .ToList();
      }
    }

    /// <summary>
    /// Maps "processing" to Versendet and every other value, including null, to Unknown.
    /// </summary>
    private static Interface.Status ParseStatus(string status) {
      switch (status) {
        case "processing":
          return Interface.Status.Versendet;
        case "unknown":
          return Interface.Status.Unknown;
      }
      return Interface.Status.Unknown;
    }

    #endregion

    #region Versandt

    public override void SetVersendet(Interface.BestellVersandInfo bestellVersandInfo, Action<Interface.VersandInfo> onSuccess, Action<List<Interface.Exceptions.ItemError>> onError) {
      var parameters = new Dictionary<string, object>();
      parameters["id_order"] = bestellVersandInfo.Bestellung.MarketplaceOrderId;
      parameters["tracking_no"] = bestellVersandInfo.Trackingnummer;
      // A free-text provider sends a tracking URL with the <TRACKINGNUMMER> placeholder replaced
      // by the tracking number; any other provider sends a shipping company name instead.
      if (bestellVersandInfo.Dienstleister == Interface.VersandDienstleister.FreitextDienstleister) {
        parameters["tracking_url"] = bestellVersandInfo.Dienstleister.TrackingUrl.Replace("<TRACKINGNUMMER>", bestellVersandInfo.Trackingnummer);
      } else {
        parameters["shipping_company"] = MapVersandDienstleister(bestellVersandInfo.Dienstleister);
      }

      HitmeisterResponse response = this.Request("execute_order", parameters);
      HandleResult(response, onSuccess, onError);
    }

    /// <summary>
    /// Returns the provider name for the free-text provider and "DHL" for every other provider.
    /// </summary>
    private static string MapVersandDienstleister(Interface.VersandDienstleister versandDienstleister) {
      if (versandDienstleister == Interface.VersandDienstleister.FreitextDienstleister) {
        return versandDienstleister.Name;
      }
      return "DHL";
    }

    #endregion

    #region Storno

    public override void SetStorno(Interface.Storno storno, Action<string> onSuccess, Action<List<Interface.Exceptions.ItemError>> onError) {
      var parameters = new Dictionary<string, object>();
      parameters["id_order"] = storno.Bestellung.MarketplaceOrderId;

      HitmeisterResponse response = this.Request("cancel_order", parameters);
      HandleResult(response, onSuccess, onError);
    }

    #endregion

    #region Requests

    /// <summary>
    /// Prepare runs first so the credentials and response format go out with every call.
    /// </summary>
    private HitmeisterResponse Request(string method, Dictionary<string, object> parameters) {
      Prepare(parameters);
      HitmeisterResponse response = Request<HitmeisterResponse>(method, parameters);
      return response;
    }

    private Utils.Csv CsvRequest(string method, Dictionary<string, object> parameters) {
      Prepare(parameters);
      // Without a proxy URL the request is a direct GET to Url + "/api/" + method + "/"; with one
      // it goes through the proxy, and either reply is parsed as CSV split on semicolons.
      var response = string.IsNullOrEmpty(this.ProxyUrl) ? Utils.Http.Get(this.Url + "/api/" + method + "/", parameters) : new Utils.Request(this.ProxyUrl, method, parameters).GetResponse();
      return Csv.Parse(response, ';');
    }

    /// <summary>
    /// Writes into the caller's dictionary, overwriting any existing ident, accesskey or
    /// respond_with entry.
    /// </summary>
    private void Prepare(Dictionary<string, object> parameters) {
      parameters["ident"] = this.ident;
      parameters["accesskey"] = this.accessKey;
      parameters["respond_with"] = "json";
    }

    #endregion

    #region Artikel Exchange

    /// <summary>
    /// Escapes every double quote after serialization, e.g. {"a":1} becomes {\"a\":1}, so the JSON
    /// can sit inside a quoted string.
    /// </summary>
    public static string SerializeAndEncode(object value) {
      var str = Serialize(value);
      return str.Replace("\"", "\\\"");
    }

    public static string Serialize(object value) {
      Dictionary<string, string> entities = new Dictionary<string, string>
      {
        { "<", @"\u003C" },
        { ">", @"\u003E" },
        { "&", @"\u0026" },
        { "'", @"\u0027" },
      };
      var str = Newtonsoft.Json.JsonConvert.SerializeObject(value);
      foreach (KeyValuePair<string, string> pair in entities) {
        str = str.Replace(pair.Key, pair.Value);
      }
      return str;
    }

    #endregion

    #region Spalten

    /// <summary>
    /// Returns the seven listed base fields; the HashSet would drop any duplicate before the list
    /// is built.
    /// </summary>
    public override List<Interface.ArtikelBase.Fields> AssertBase() {
      return new HashSet<Interface.ArtikelBase.Fields>
      {
        Interface.ArtikelBase.Fields.Gtin,
        Interface.ArtikelBase.Fields.VererbungsbestimmendeMerkmale,
        Interface.ArtikelBase.Fields.Hersteller,
        Interface.ArtikelBase.Fields.Warengruppenschluessel,
        Interface.ArtikelBase.Fields.Kategoriepfad,
        Interface.ArtikelBase.Fields.AnzahlNewOffers,
        Interface.ArtikelBase.Fields.MarketplaceOffers,
      }
        .ToList();
    }

    /// <summary>
    /// Returns a new empty list on each call.
    /// </summary>
    public override List<Interface.Artikel.ArtikelFields> AssertArtikel() {
      return new List<Interface.Artikel.ArtikelFields>();
    }

    public override List<Interface.Kategorie.Fields> AssertKategorien() {
      return new List<Interface.Kategorie.Fields>();
    }

    #endregion
  }
}
