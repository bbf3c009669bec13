/*
 * Connects the shop system to an XML-over-HTTP marketplace API, sending articles and shipment and
 * comment updates and reading orders, shipping profiles and shop categories. Article uploads go
 * UploadArtikel → BuildArtikelXml → Post (new items) or Request (updates), then report per article
 * through the task's OnSuccess or OnError callbacks. Every call goes through Request or Post,
 * which add the same content-type, accept, key and API-version headers, so APIURL and providerKey
 * are shared by all calls. The order list pages through the API, resolves order-number conflicts
 * and records each number before returning.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;

using Draderel.Common;
using Draderel.Interface;
using Draderel.Interface.Exceptions;

using Draderel.Marketplace.BatchMarketplace;
using Draderel.Shared;

using System.Text.RegularExpressions;
using Draderel.Utils;
using System.Security.Cryptography.X509Certificates;
using Draderel.Common.Exceptions;
using Draderel.Common.Settings;
using Draderel.Interface.Presets;
using Draderel.Interface.StaticData;


namespace Draderel.Marketplace.DaWanda {
  public partial class DaWandaConnector : BatchMarketplaceConnector {
    /// <summary>
    /// The base class is given the shop first, and only then does Configure run.
    /// </summary>
    public DaWandaConnector(Common.Database.Unicorn.UShop shop) : base(shop) { Configure(); }


    private string apiKey;
    /// <summary>
    /// Sent as the key header on every request and, for new items only, written into the item XML
    /// as provider_key.
    /// </summary>
    private string providerKey = "YOUR_PROVIDER_KEY";

    private string APIURL = "https://api.dawanda.com/v2/";
    /// <summary>
    /// Used for the Content-Type, Accept and API-version headers alike; the static constructor sets
    /// it once per process.
    /// </summary>
    private static string APIVERSION;

    /// <summary>
    /// Cache of shipping-profile names mapped to their profile ids, filled lazily by
    /// VersandKlassen.
    /// </summary>
    private readonly Dictionary<string, string> versandklassen = new Dictionary<string, string>();

    private bool DEBUG = false;

    private readonly Dictionary<string, string> htmlFormat;

    static DaWandaConnector() {
      APIVERSION = "application/vnd.dawanda.v2+xml";
    }

    public override void OnCreate() {

    }

    public override void AddArtikel(List<ResultTask<Artikel>> artikelList) {
      UploadArtikel(UploadType.NEW, artikelList);
    }

    public override void SetArtikel(List<ResultTask<Artikel>> artikelList) {
      UploadArtikel(UploadType.UPDATE, artikelList);
    }

    /// <summary>
    /// Handles each task on its own, so one article failing to build or upload does not stop the
    /// rest of the list.
    /// </summary>
    protected void UploadArtikel(UploadType type, List<ResultTask<Artikel>> artikelList, bool usePortalKat = true) {
      foreach (var task in artikelList) {
        var artikel = task.value;
        var onSuccess = task.OnSuccess;
        var onError = task.OnError;

        // A null document means BuildArtikelXml has already reported the reason through onError,
        // so the article is skipped without a request.
        var xmlDocument = BuildArtikelXml(artikel, type, usePortalKat, onError);
        if (xmlDocument == null) {
          continue;
        }

        RequestResult requestResult;
        // New items are posted to the shop path with the main login and password as query
        // parameters; updates are PUT to the item path named by the article number.
        if (type == UploadType.NEW) {
          requestResult = Post(String.Format("shops/{0}/items", apiKey), APIURL, xmlDocument);

        } else if (type == UploadType.UPDATE) {
          requestResult = Request("PUT", String.Format("items/{0}", artikel.Artikelnr), xmlDocument);

        } else {
          throw new Exception("Artikel kann nicht bearbeitet werden");
        }

        // Both 200 and 201 count as success; any other status is turned into one ItemError by
        // MapError.
        if (requestResult.Status != HttpStatusCode.OK && requestResult.Status != HttpStatusCode.Created) {
          var errors = MapError(requestResult.Data);
          if (errors != null) {
            onError(new List<ItemError> { errors });
          }
        } else {
          // Falls back to the local article number when the response carries no item sku.
          var refArtikelNr = XmlHelper.SelectSingle(XmlDocument(requestResult.Data), "//item/sku");
          foreach (string newKategorienAngelegt in usePortalKat ? artikel.PortalKat : artikel.Kat) {
            XmlHelper.UpdateValue(xmlDocument, String.Format("//item[sku='{0}']/rubrik_nummer", refArtikelNr != null ? refArtikelNr.Value : artikel.Artikelnr), newKategorienAngelegt);
          }
          onSuccess(requestResult.Data);
        }
      }
    }

    /// <summary>
    /// Sends a DELETE for the article number and turns the first child of the response's errors
    /// element into a readable error for the caller.
    /// </summary>
    public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError) {
      var requestResult = Request("DELETE", "items/" + artikel.Artikelnr, null);

      // Compares the status name, so only a 200 response reaches onSuccess.
      if (requestResult.Status.ToString() != "OK") {
        var errors = new List<ItemError>();
        var hasErrors = false;

        var node = XmlHelper.SelectSingle(XmlDocument(requestResult.Data), "//errors");
        var msg = node != null && node.FirstChild != null ? node.FirstChild.InnerText : "";

        // For a message like "invalid item code '-1'" the group captures "-1"; "-1" is reported as
        // not found, any other negative code such as "-2" as already exported.
        var dw_itemNoCleanse = new Regex("invalid item code '([-0-9]+)'", RegexOptions.IgnoreCase);
        var dw_info = new Regex("^-[0-9]+$", RegexOptions.IgnoreCase);
        if (dw_itemNoCleanse.IsMatch(msg)) {
          var noMatch = dw_itemNoCleanse.Match(msg);
          var itemNo = noMatch.Groups[1];
          // A non-negative code such as "12345" is only logged here, so hasErrors stays false and
          // the fallback below reports the untouched original message.
          if (dw_info.IsMatch(itemNo.Value)) {
            msg = itemNo.Value == "-1" ? "Artikel nicht gefunden" : "Artikel wurde bereits exportiert";
            errors.Add(new ItemError(artikel, msg));
            hasErrors = true;
          } else {
            UQL.LogError(LogType.CONNECTOR, String.Format("Unbekannte Artikelnummer von DaWanda: {0}", itemNo.ToString()));
          }

        } else {
          if (!String.IsNullOrEmpty(msg)) {
            // Maps two known API texts to German messages; "System Error" is matched
            // case-insensitively, the hexadecimal text exactly, and anything else is passed on as
            // it is.
            msg = msg == "badly formed hexadecimal character string"
                ? "Hexadezimale ID nicht valide"
                : msg.ToLower() == "system error"
                    ? "Artikel nicht gefunden"
                    : msg;
            errors.Add(new ItemError(artikel, msg));
            hasErrors = true;
          }
        }
        // Guarantees onError always gets at least one entry, using the HTTP status name when no
        // message text was found.
        if (!hasErrors) {
          errors.Add(new ItemError(artikel, String.IsNullOrEmpty(msg) ? requestResult.Status.ToString() : msg));
        }
        onError(errors);
      } else {
        onSuccess("OK");
      }
    }

    /// <summary>
    /// Builds the item XML for a new item or an update, returning null after calling onError
    /// whenever the article cannot be sent.
    /// </summary>
    private XmlDocument BuildArtikelXml(Artikel artikel, UploadType type, bool usePortalKat, Action<List<ItemError>> onError) {
      var xmlDocument = new XmlDocument();
      // A null result means the article number was rejected; the German message tells the user it
      // must be 11 to 16 characters long.
      var sku = dawanda_sku.Parse(artikel.Artikelnr, type == UploadType.UPDATE);
      if (sku == null) {
        onError(new List<ItemError> { new ItemError(artikel, __("Artikelnummer muss zwischen 11 und 16 Zeichen lang sein.")) });
        return null;
      }

      // The same portal-or-shop category choice is used again in UploadArtikel, so both must stay
      // in step.
      var kategorienList = usePortalKat ? artikel.PortalKat : artikel.Kat;
      if (kategorienList.Count < 1) {
        onError(new List<ItemError> { new ItemError(artikel, __("Es muss eine Kategorie angegeben werden") + (usePortalKat ? "(Portal)" : "")) });
        return null;
      }
      // Only the first post-processed category is used below, for the attribute rules and the
      // basic-export setting.
      var writableCategories = WritableCategory.PostProcessed<Artikel.Fields>(kategorienList, onError);
      if (writableCategories == null || writableCategories.Count == 0) {
        return null;
      }

      // insert adds a value under the item element and update changes an existing one;
      // insertOrAlter picks insert for new items and update otherwise.
      var insert = new Func<string, string, bool>((key, value) => XmlHelper.InsertValue(xmlDocument, "//item/" + key, value));

      var update = new Func<string, string, bool>((key, value) => {
        return XmlHelper.UpdateValue(xmlDocument, "//item/" + key, value);
      });

      var insertOrAlter = new Func<string, string, bool>((key, value) => {
        if (type == UploadType.NEW) {
          return insert(key, value);
        }
        return update(key, value);
      });

      // The root element name tells the API whether the document describes a new item or an
      // update.
      var root = "new_item";
      if (type == UploadType.UPDATE) {
        root = "update_item";
      }
      // MapAndInsert must create the root and sku before any other field is written, because every
      // later path starts at the item element.
      if (!MapAndInsert(xmlDocument, root, SkuAttribute(sku.ToString()), LANGUAGE_NEUTRAL)) {
        return null;
      }

      // The portal user name is only written for new items; a missing merchant id is logged as a
      // warning and the upload still goes ahead.
      if (type == UploadType.NEW) {
        var username = shopSettings.merchant_id;
        if (username == null || username.Length == 0) {
          UQL.LogWarning(LogType.CONNECTOR, "no portal username");
        } else {
          insert("portal_user_name", username);
        }
      }

      if (type == UploadType.NEW) {
        insertOrAlter("provider_key", providerKey);
      }

      insertOrAlter("label", artikel.Jan);
      insertOrAlter("ean_gtin", artikel.Ean);
      insertOrAlter("mpn", artikel.Artikelnr);
      insertOrAlter("brand_name", artikel.Hersteller);

      // The price is the gross price, a space and the currency read from the same document, e.g.
      // "19.99 EUR".
      insertOrAlter(
        "price",
        artikel.VKBrutto + " " + XmlHelper.Value(xmlDocument, "//shops/shop/currency")
      );

      // The description HTML always uses the first image, both as link target and as picture
      // source.
      var dw_textHTML = "<DIV>\n" +
        "<H1 class=dwmaker>" + artikel.Bezeichnung + "</H1>\n" +
        "<P class=dwmaker>" + artikel.Text + "</P>\n" +
        "<P style=\"TEXT-ALIGN: center\" class=dwmaker>\n" +
        "<A href=\"" + artikel.Bilder[0].URI + "\" target=_blank><IMG src=\"" + artikel.Bilder[0].URI + "\" class=dwmaker></A>\n" +
        "</P>\n" +
      "</DIV>";

      // The list variant is only used when Text2 has content and differs from Text, so a
      // duplicated second text is not shown twice.
      if (!String.IsNullOrEmpty(artikel.Text2) && !String.Equals(artikel.Text, artikel.Text2)) {
        dw_textHTML = "<DIV>\n" +
          "<H1 class=dwmaker>" + artikel.Bezeichnung + "</H1>\n" +
          "<DIV>" +
            "<P class=dwmaker>" + artikel.Text + "</P>" +
            "<UL>" +
              "<LI>" + artikel.Text2 + "</LI>" +
            "</UL>" +
          "</DIV>\n" +
          "<P style=\"TEXT-ALIGN: center\" class=dwmaker>\n" +
          "<A href=\"" + artikel.Bilder[0].URI + "\" target=_blank><IMG src=\"" + artikel.Bilder[0].URI + "\" class=dwmaker></A>\n" +
          "</P>\n" +
        "</DIV>";
      }
      insertOrAlter("description", dw_textHTML);

      // attribute
      var writableAttributes = WritableAttribute.PostProcess(artikel.Attributes, writableCategories[0], onError);
      // A null result means attribute processing failed and has already been reported, so the
      // whole article is dropped.
      if (writableAttributes == null) {
        return null;
      }

      if (writableAttributes.Length > 0) {
        for (var i = 0; i < writableAttributes.Length; i++) {
          var artikelAttribut = writableAttributes[i];

          // An attribute with no element under the item is treated as not yet supplied by the
          // template.
          var node = XmlHelper.SelectSingle(xmlDocument, "//item/" + artikelAttribut.EmployedName);
          if (node == null) {
            // A limited value list cannot be filled with free text, so the article is rejected
            // with a message naming the attribute and category.
            if (artikelAttribut.AllowedValues.isLimited) {
              onError(new List<ItemError> {
                new ItemError(
                  artikel,
                  String.Format("{0} ({1}) {2}",
                    __("Attribut\"{0}\" ist Mussfeld in Kategorie", artikelAttribut.EmployedName),
                    writableCategories[0].name,
                    __("mit Freitextangabe können wir nicht umgehen")
                  )
                )
              });
              return null;
            }

            // An empty or "unendlich" allowed value marks a wildcard, which is only logged and
            // left out of the XML.
            if (artikelAttribut.AllowedValues.Any<string>(value =>
              value.Equals("", StringComparison.OrdinalIgnoreCase)
              || value.Equals("unendlich", StringComparison.OrdinalIgnoreCase)
            )) {
              UQL.LogWarning(LogType.CONNECTOR, String.Format(
                "attribute {0} ({1}) {2}",
                artikelAttribut.Description,
                artikelAttribut.EmployedName,
                __("is wildcard, ignore")
              ));
            } else {
              UQL.LogWarning(LogType.CONNECTOR, String.Format(
                "attribute {0} ({1}) {2}",
                artikelAttribut.EmployedName,
                artikelAttribut.Description,
                __("is required but not given, use generic value instead")
              ));
              // Otherwise one attribute_list element is added per allowed value, each holding that
              // value.
              foreach (var value in artikelAttribut.AllowedValues) {
                var attrNode = XmlHelper.InsertNode(xmlDocument, "//item/attribute_list", artikelAttribut.EmployedName);
                if (attrNode != null) {
                  XmlHelper.InsertValue(xmlDocument, "//item/attribute_list/" + artikelAttribut.EmployedName, value);
                }
              }
            }

          } else {
            var employedName = artikelAttribut.EmployedName;
            // Prefixes a leading digit with an underscore, e.g. "3farbe" becomes "_3farbe", since
            // XML element names may not begin with a digit.
            employedName = Regex.Replace(employedName, "^([0-9])", @"_$1");
            XmlHelper.UpdateValue(xmlDocument, "//item/attribute_list/" + employedName, artikelAttribut.EmployedValue);
          }
        }

      } else {
        // A category without attributes is reported as an error, but the document is still
        // finished and returned.
        onError(new List<ItemError> { new ItemError(artikel, String.Format(__("Kategorie \"{0}\" hat keine Attribute"), writableCategories[0].name)) });
      }

      // For a parent id of 42 the setting key is "basic_42"; the flag is true when that setting is
      // "Y" in any case or when the shop is not paid.
      var dw_keyBasic = "basic_" + writableCategories[0].parent_id;
      update("category_basic_export", (String.Equals(settings[dw_keyBasic], "Y", StringComparison.OrdinalIgnoreCase) || !shopSettings.bezahlt).ToString().ToLower());
      return xmlDocument;
    }

    public override List<Bestellung> Bestellungen {
      get {
        var bestellungen = new List<Bestellung>();

        // Starts at page 0 so the first request asks for page 1; the page number from each
        // response drives the next request.
        var page = 0;
        var pageCount = 1;
        do {
          var response = Request("GET", "orders?page=" + (page + 1), null);
          var document = XmlDocument(response.Data);
          // With page_count 3 the loop fetches pages 1, 2 and 3 and stops once the reported page
          // equals page_count.
          page = int.Parse(XmlHelper.Value(document, "page"));
          pageCount = int.Parse(XmlHelper.Value(document, "page_count"));

          foreach (var xmlNode in XmlHelper.SelectNodes(document, "orders/order")) {
            var orderDocument = XmlDocument("<order></order>");
            XmlHelper.UpdateValue(orderDocument, "//order", xmlNode.getString());
            var id = XmlHelper.Value(orderDocument, "id");

            // Orders that GetOrder cannot build come back null and are left out of the result.
            var order = GetOrder(id);
            if (order != null) {
              order = InvokeErfassungsHandler(order);
              // The order number is the id and the state joined by an underscore, e.g. "123_paid",
              // before conflict resolution may change it.
              var bestellnr = String.Format("{0}_{1}", id, XmlHelper.Value(xmlNode, "state"));
              bestellnr = KonflikAufloesung.Konflikt(order.BestellKopf.Vater, bestellnr);
              var datum = Converter.ToDateTime(
                Util.CreateLocalTimeStamp(DateTimeHelper.Parse("yyMMdd").TimestampForPostgreSql),
                "pg"
              );
              // Records the resolved number with the current timestamp so later runs see it in
              // conflict resolution.
              KonflikAufloesung.Speichere(bestellnr, datum, order.BestellKopf.Vater);

              bestellungen.Add(order);
            }
          }
        } while (page < pageCount);

        return bestellungen;
      }
    }

    public override void SetBezahlt(BestellungsInfo info, Action<string> onSuccess, Action<List<ItemError>> onError) {
    }

    public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError) {
      // One shipment document gets tracking, carrier and send date for each delivery-note info
      // marked as shipped.
      var document = XmlDocument("<shipment></shipment>");
      foreach (var lieferInfo in (dynamic)info.LieferscheinVersandInfos.Where(lieferscheinVersandInfo => lieferscheinVersandInfo.Versand)) {
        XmlHelper.InsertValue(document, "//shipment/tracking_code", lieferInfo.Tracking);
        XmlHelper.InsertValue(document, "//shipment/shipping_partner", lieferInfo.Versanddienstleister);
        XmlHelper.InsertValue(document, "//shipment/sent_at", getDateTime(lieferInfo.Versanddatum));
      }

      // Only 200 counts as success; the shipping-cost id passed back is taken from the first
      // delivery-note info.
      var request = Request("PUT", "orders/" + info.ExterneBestellId + "/mark_shipped", document);
      if (request.Status == HttpStatusCode.OK) {
        var versendet = new VersandInfo(info.Kennung, true);
        versendet.ExternerVersandkostenCode = info.LieferscheinVersandInfos[0].Versandkosten_ID;
        onSuccess(versendet);
      } else {
        onError(new List<ItemError> { new ItemError(info, request.Status.ToString()) });
      }
    }

    /// <summary>
    /// Reads the order's existing comments, then posts each new comment from a cached template and
    /// reports how many existed and how many were added.
    /// </summary>
    public override void SetFeedback(Bestellung bestellung, string feedback, Action<string> onSuccess, Action<List<ItemError>> onError) {
      var cache = AppCache.GetInstance();
      var externeBestellId = bestellung.BestellKopf.Vakonummer;
      // A non-200 answer stops here with the status and body as the error, so no comment is
      // posted.
      var response = Request("GET", "orders/" + externeBestellId + "?show=order_comments", null);
      var status = response.Status;
      if (status != HttpStatusCode.OK) {
        onError(new List<ItemError> { new ItemError(bestellung, status.ToString() + ": " + response.Data) });
        return;
      }
      var document = XmlDocument(response.Data);
      // The existing comments are only counted for the success message.
      var existingComments = new List<ordersOrderCommentsComment>(XmlSerializer.Deserialize<ordersOrderCommentsComment[]>(document));
      var newComments = new List<string> { feedback };
            foreach (var Bemerkung in newComments) {
                // The template is fetched again for every comment, then filled with the order id,
                // the comment text and the merchant id as user.
                document = cache.GetXmlDocument(MarketplaceName + "/bestellung.xml");
                document.SelectSingleNode("//payload/order/id").InnerText = externeBestellId.ToString();
                var comment = document.SelectSingleNode("//order/comments/comment");
                comment.SelectSingleNode("text").InnerText = Bemerkung;
                comment.SelectSingleNode("user").InnerText = shopSettings.merchant_id;
                response = Request("POST", "orders/" + externeBestellId + "/comments", document);
                // Posting a comment must return 201; the first failure reports its status and body
                // and ends the method without calling onSuccess.
                if (response.Status != HttpStatusCode.Created) {
                    onError(new List<ItemError> { new ItemError(bestellung, response.Status.ToString() + ": " + response.Data) });
                    return;
                }
            }
            onSuccess(String.Format(__("Kommentare übermittelt (vorhanden: {0}, neu: {1})"), existingComments.Count, newComments.Count));
        }

        /// <summary>
        /// True when at least one delivery-note info has its shipped flag set.
        /// </summary>
        private static Boolean HasOne(BestellVersandInfo info) {
            return info.LieferscheinVersandInfos.Any(lieferscheinVersandInfo => lieferscheinVersandInfo.Versand);
        }

        public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError) {
        }

    /// <summary>
    /// Returns null on any non-200 answer instead of raising an error.
    /// </summary>
    public shop_categories GetShopCategories() {
      var response = Request("GET", "shop_categories", null);
      if (response.Status != HttpStatusCode.OK) {
        return null;
      }
      return XmlSerializer.Deserialize<shop_categories>(XmlDocument(response.Data));
    }

    public override List<string> VersandKlassen {
      get {
        // Loads the profiles only while the cache is empty; after a failed load the placeholder
        // entry keeps it non-empty, so no new request is made in this instance.
        if (versandklassen.Count <= 0) {
          fillVersandklassen();
        }
        return versandklassen.Keys.ToList();
      }
    }

    private void fillVersandklassen() {
      var request = Request("GET", "shipping_profiles", null);
      if (request.Status == HttpStatusCode.OK) {
        var document = XmlDocument(request.Data);
        versandklassen.Clear();
        foreach (var profile in XmlHelper.SelectNodes(document, "//profiles/profile")) {
          var id = XmlHelper.Value(profile, "id");
          var name = XmlHelper.Value(profile, "name");
          // Keys are profile names and values their ids, so callers get the names from
          // VersandKlassen.
          versandklassen.Add(name, id);
        }
      } else {
        versandklassen.Clear();
        // On failure a single placeholder option with id "0" is offered instead of an empty list.
        versandklassen.Add(__("Option kann nicht aufgelöst werden"), "0");
      }
    }

    /// <summary>
    /// Sends a request to APIURL plus the given action with the shared API headers and the XML
    /// document as body.
    /// </summary>
    private RequestResult Request(string method, string action, XmlDocument parameters) {
      return Connect(new WebRequest() {
        url = APIURL + action,
        method = method,
        headers = new Dictionary<string, string>() {
          { "Content-Type", APIVERSION },
          { "Accept", APIVERSION },
          { "X-DaWanda-Key", providerKey },
          { "X-DaWanda-Api-Version", APIVERSION }
        },
        body = parameters.getString()
      });
    }

    /// <summary>
    /// Unlike Request, always uses POST, joins url and method into the address, and adds the shop's
    /// main login and password as query parameters.
    /// </summary>
    private RequestResult Post(string method, string url, XmlDocument parameters) {
      return Connect(new WebRequest() {
        url = url + method,
        method = "POST",
        headers = new Dictionary<string, string>() {
          { "Content-Type", APIVERSION },
          { "Accept", APIVERSION },
          { "X-DaWanda-Key", providerKey },
          { "X-DaWanda-Api-Version", APIVERSION }
        },
        query = new Dictionary<string, string>() {
          { "login", shopSettings.mainUsername },
          { "password", shopSettings.mainPassword },
        },
        body = parameters.getString()
      });
    }

    /// <summary>
    /// Swaps in the given settings and runs Configure so the probe request uses them, then restores
    /// the stored settings and runs Configure again.
    /// </summary>
    public override bool ValidateCredentials(ShopSettings shopSettings) {
      var stored = this.shopSettings;
      this.shopSettings = shopSettings;
      Configure();
      var response = Request("GET", "shop_categories.xml", null);
      this.shopSettings = stored;
      Configure();
      // Valid only when the probe returns 200 and the body starts with an XML declaration.
      return response.Status == HttpStatusCode.OK && response.Data.StartsWith("<?xml");
    }

    public override bool ValidateCredentials(object param1, object param2 = null, object param3 = null, object param4 = null) {
      var response = Request("GET", "shop_categories.xml", null);
      return response.Status == HttpStatusCode.OK && response.Data.StartsWith("<?xml");
    }

    /// <summary>
    /// Lists the base article fields this connector needs filled in before upload.
    /// </summary>
    public override List<ArtikelBase.Fields> AssertBase() {
      return new List<ArtikelBase.Fields> {
        ArtikelBase.Fields.Artikelnr,
        ArtikelBase.Fields.Bezeichnung,
        ArtikelBase.Fields.Ean,
        ArtikelBase.Fields.Jan,
        ArtikelBase.Fields.Hersteller,
        ArtikelBase.Fields.Text,
        ArtikelBase.Fields.Menge,
        ArtikelBase.Fields.VKBrutto,
        ArtikelBase.Fields.Mwst,
        ArtikelBase.Fields.Shop,
        ArtikelBase.Fields.VersandKlasse,
        ArtikelBase.Fields.UPEBrutto
      };
    }

    /// <summary>
    /// Requires both shop and portal categories, the numbers and the images, which BuildArtikelXml
    /// reads.
    /// </summary>
    public override List<Artikel.ArtikelFields> AssertArtikel() {
      return new List<Artikel.ArtikelFields> {
        Artikel.ArtikelFields.Kat,
        Artikel.ArtikelFields.PortalKat,
        Artikel.ArtikelFields.Nummern,
        Artikel.ArtikelFields.Bilder
      };
    }

    /// <summary>
    /// Lists the category fields the connector asks for, including child categories, child articles
    /// and attributes.
    /// </summary>
    public override List<Kategorie.Fields> AssertKategorien() {
      return new List<Kategorie.Fields> {
        Kategorie.Fields.Pfad,
        Kategorie.Fields.Category,
        Kategorie.Fields.ChildCategories,
        Kategorie.Fields.ChildArtikel,
        Kategorie.Fields.Attributes
      };
    }

    /// <summary>
    /// A response containing "DENY" becomes an invalid-user error; any other text is logged as a
    /// warning and kept as the error message unchanged.
    /// </summary>
    private ItemError MapError(string msg) {
      if (msg.Contains("DENY")) {
        return new ItemError(__("Ungültiger Benutzer"));
      }

      UQL.LogWarning(LogType.CONNECTOR, String.Format("{0}: {1}", __("Fehler im Rückgabewert: Validierung fehlgeschlagen, behalte Nachricht bei"), msg));
      return new ItemError(msg);
    }
  }
}
