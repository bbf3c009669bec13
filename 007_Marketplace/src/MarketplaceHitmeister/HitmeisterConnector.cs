/*
 * Connects the shop system to a marketplace REST API: it pushes article listings, imports new
 * orders and reports shipments back. Article writes go through SetArtikel, which may first upload
 * a CSV over SFTP for a standalone article or lead variant, then SetArtikelQuick, which posts or
 * deletes the listing keyed by the article number. AddArtikel first looks the article up by EAN
 * and picks SetArtikelOld or SetArtikel. Request outcomes are funnelled through Try and the Handle
 * overloads, which turn HTTP status codes into onSuccess or onError callbacks. Orders are read per
 * settings instance from a time window, matched against the tBestellung and tArtikel tables and
 * turned into Bestellung objects; SetVersendet finds open order units and posts tracking data for
 * them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Draderel.Marketplace.Hitmeister.Exchange;
using Draderel.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using static Draderel.Utils.ApiRequest;
using System.Net;
using Draderel.Common.Settings;
using Draderel.Wawi;
using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using Artikel = Draderel.Interface.Artikel;
using Newtonsoft.Json.Linq;
using Draderel.Common.Settings.Shops;
using File = System.IO.File;
using System.Threading;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Draderel.Marketplace.Hitmeister
{
    /// <summary>
    /// Category operations always fail with UnknownError, credential checks always pass, and every
    /// request goes to the API URL of HitmeisterShopSettings.Singleton.
    /// </summary>
    public class HitmeisterConnector : MarketplaceConnector
    {
        /// <summary>
        /// Joined with secretKey as key:secret and Base64-encoded into the Basic Authorization
        /// header, which only the EAN lookup in FindByEan sends.
        /// </summary>
        private string clientKey;
        private string secretKey;
        /// <summary>
        /// Set by UploadEan when the SFTP upload reports the product export limit, so ShopLimit
        /// reaches onError only the first time per connector instance; nothing in this class sets
        /// it back to false.
        /// </summary>
        public bool csvLimitReached = false;

        /// <summary>
        /// Attribute keys offered through GetAttributes; each of them also appears as a key in the
        /// attribute object that SetArtikelOld sends to /wares.
        /// </summary>
        public readonly List<string> Attributes = new List<string>
        {
            "isbn",
            "ksr",
            "garantie",
            "hersteller2",
            "artikelverkopft"
        };

        public HitmeisterConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }

        public override void OnCreate() { }

        /// <summary>
        /// Returns a new list and leaves Attributes unchanged. Distinct keeps the first of equal
        /// entries and the sorted order, so a key added twice to the public list is returned once.
        /// </summary>
        public List<string> GetAttributes() { return Attributes.OrderBy(b => b).Distinct().ToList(); }

        // Hitmeister Kategorien passen nicht.

        private static string FixArtikelnummer(string artNr)
        {
            // Every slash becomes an underscore, e.g. AB/12/3 turns into AB_12_3, so the number
            // fits into a single path segment of /listing/set/{number}.
            return artNr.Replace("/", "_");
        }

        /// <summary>
        /// Changes the article and its parent in place. Only AddArtikel calls it, so article
        /// numbers reach SetArtikel and SetArtikelQuick unconverted unless the caller went through
        /// AddArtikel.
        /// </summary>
        private static void FixArtikelnummer(Artikel artikel)
        {
            artikel.Artikelnummer = FixArtikelnummer(artikel.Artikelnummer);
            if (artikel.Vater != null)
                artikel.Vater.Artikelnummer = FixArtikelnummer(artikel.Vater.Artikelnummer);
        }

        /// <summary>
        /// Entry point of the base class; it always starts without the retry flag.
        /// </summary>
        public override void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddArtikel(artikel, onSuccess, onError, false);
        }

        public void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError, bool retry)
        {
            FixArtikelnummer(artikel);

            // FindByEan throws when the lookup gets no response, and that exception leaves this
            // method. A match sends the article to SetArtikelOld. With no match, Try runs with
            // method GetArtikel, which makes it return right after the action, so the success and
            // error lambdas given here are not called by Try. The action calls SetArtikel, which
            // reports through the caller's own callbacks.
            FindByEan(artikel).Match(
                exists => SetArtikelOld(artikel, onSuccess, onError),
                () => Try(artikel,
                    s => { if (!s.Equals("false")) onSuccess(s); else { onError(new List<ItemError> { ItemError.New(artikel, ErrorMessage.NotFoundInMarketplace) }); } },
                    onError,
                    a =>
                    {
                        SetArtikel(a, onSuccess, onError, true, true);
                        // The placeholder OK response is never evaluated, because Try stops before
                        // looking at it when the method is GetArtikel.
                        return NoSuccessResponse(a);
                    },
                    method: "GetArtikel"));
        }

        public void SetArtikelOld(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetArtikelOld(artikel, onSuccess, onError, false);
        }

        public void SetArtikelOld(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError, bool retry)
        {
            ApiResponse response = null;

            // The listing POST runs here, before Try. Price: an article of class Brief at 90 or
            // more is sent 5 lower, so 95 becomes 90 while 89.99 stays. Quantity is Menge minus
            // MindestBestand, e.g. 10 and 3 give 7; it is 0 when MindestBestand exceeds Menge or
            // stock is not positive. Dispatch: Lieferzeit 3 gives min 3 and max 14; Lieferzeit 0
            // gives the default minimum and max 10.
            var listing = CreateRequest($"/listing/set/{artikel.Artikelnummer}")
                .Post(new
                {
                    purpose = "put_online",
                    price = artikel.VK >= 90 && artikel.Versandklasse.Equals("Brief") ? artikel.VK - 5 : artikel.VK,
                    quantity = artikel.MindestBestand > artikel.Menge ? 0 : artikel.Menge <= 0 && artikel.MindestBestand <= 0 ? 0 : artikel.Menge + (artikel.MindestBestand * -1),
                    min_dispatch_in_days = artikel.Lieferzeit > 0 ? artikel.Lieferzeit : HitmeisterShopSettings.Singleton.DefaultLieferzeit,
                    max_dispatch_in_days = artikel.Lieferzeit + (artikel.Lieferzeit > 0 ? 11 : 10),
                    shipping_profile = artikel.Versandklasse,
                    shipping_service = "MARKETPLACE",
                    listing_type = "F",
                    hit_item = 0,
                    active = true
                });

            // Try gets no-op callbacks, so it reports nothing itself; its action only copies the
            // finished response into the local variable that the checks below read.
            Try(artikel, s => { }, e => { },
                a =>
                {
                    response = listing;
                    return listing;
                }, "SetListing");

            // When CheckIfJson accepts the response text, the method returns without calling
            // either callback.
            if (CheckIfJson(response.ToString()))
                return;
            // A 200 or a 404 from the listing call both lead on to creating the ware record with a
            // POST to /wares.
            if (response.IsDefined() && (response.Value.StatusCode == HttpStatusCode.OK || response.Value.StatusCode == HttpStatusCode.NotFound))
            {
                var createRequest = CreateRequest("/wares");
                // The body is an array holding one ware. isbn is sent as null when empty.
                // artikelverkopft and age join the values of the attributes named artikelverkauft
                // and alter, leaving out values of 0, so values 5, 0 and 7 become "5, 7". garantie
                // is true whenever GarantieTage is not 0, and garantie_in_days is then its text.
                var objAsJson = new[]
                {
                    new
                    {
                        product_catalog_id = false,
                        title = artikel.ArtikelBase.Name,
                        short_text = artikel.ArtikelBase.Shortdescription.Replace("&amp;", "&"),
                        description = artikel.ArtikelBase.Description.Replace("&amp;", "&"),
                        package_1_eancode = FirstOfMultiple(artikel.EAN),
                        package_1_sku = artikel.Artikelnummer,
                        package_1_quantity = 1,
                        package_1_name = artikel.ArtikelBase.Name,
                        manufacturer = artikel.ArtikelBase.Hersteller.Name,
                        manufacturer_part_number = FirstOfMultiple(artikel.Herstellernummer),
                        attribute = new
                        {
                            isbn = artikel.ArtikelBase.ISBN == "" ? null : artikel.ArtikelBase.ISBN,
                            ksr = false,
                            artikelverkopft = string.Join(", ", artikel.AttributeValues.Where(av => av.Attribut.Name.Equals("artikelverkauft") && av.Value != "0").Select(av => av.Value)),
                            age = string.Join(", ", artikel.AttributeValues.Where(av => av.Attribut.Name.Equals("alter") && av.Value != "0").Select(av => av.Value)),

                            garantie = artikel.ArtikelBase.GarantieTage != 0,
                            garantie_in_days = artikel.ArtikelBase.GarantieTage == 0 ? null : artikel.ArtikelBase.GarantieTage.ToString(),
                            hersteller2 = artikel.ArtikelBase.Hersteller.Name
                        },
                        images = artikel.ArtikelBase.Bilder.Select((b, i) => new
                        {
                            position = b.Position == 0 ? i : b.Position,
                            filename = b.RemoteFilename,
                            url = b.RemoteFilename,
                            context = b.Position == 0 ? "main" : "default",
                            type = b.RemoteFilename.Split('.').Last(),
                            mime_type = Utils.Utils.mimeType(b.RemoteFilename.Split('.').Last())
                        }).GroupBy(b => b.position).Select(b => b.First()).ToArray()
                    }
                };

                // The ware POST is sent directly rather than through Try, so its outcome is judged
                // by Handle.
                var article = createRequest.Post(objAsJson);

                // Handle reports the article number on 200 or 201, ServerOffline when there is no
                // response, and the parsed marketplace errors for any other status.
                Handle(article, onError, () => onSuccess(artikel.Artikelnummer));
            }
            else if (!retry && response.IsDefined() && response.Value.StatusCode == (HttpStatusCode)422)
            {
                // A 422 from the listing call hands the article back to AddArtikel, which repeats
                // the EAN lookup and branches again from there.
                AddArtikel(artikel, onSuccess, onError, true);
            }
            else
            {
                // Any other status yields ServerError; a response that is not defined at all
                // yields ServerOffline.
                onError(new List<ItemError> { ItemError.New(artikel, response.IsDefined() ? ErrorMessage.ServerError : ErrorMessage.ServerOffline) });
            }
        }

        /// <summary>
        /// Deletes the listing for the article number. Try counts a 404 as success just like a 200,
        /// so a listing that is already gone is reported as deleted.
        /// </summary>
        public void DeleteArtikelOld(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            var listing = CreateRequest($"/listing/set/{artikel.Artikelnummer}")
                .Delete();

            Try(artikel, onSuccess, onError,
                a =>
                {
                    return listing;
                }, "ClearListing");
        }

        /// <summary>
        /// Makes no request and hands back the same object it was given.
        /// </summary>
        public override Artikel GetArtikel(Artikel artikel)
        {
            return artikel;
        }

        public override void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetArtikel(artikel, onSuccess, onError, false);
        }

        public void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError, bool retry, bool onlyCheck = false)
        {
            //SFTP CSV UPLOAD
            if (artikel.TrySfpt && (artikel.Vater == null || (artikel.Vater != null && artikel.IstLeitvariante)))
            {
                // The CSV upload runs only for articles flagged TrySfpt that are standalone or the
                // lead variant of their parent; other variants go straight to the listing update
                // below.
                var hitmeisterCreateArtikel = new HitmeisterCreateArtikel(artikel, HitmeisterShopSettings.Singleton).ToString(true, false, false);
                UploadEan(hitmeisterCreateArtikel, onSuccess, onError);
            }

            // This runs in every case, also after an upload, so one article can reach onSuccess
            // twice: once with the upload result and once with its article number.
            SetArtikelQuick(artikel, onSuccess, onError);
        }
        public override void SetArtikelQuick(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetArtikelQuick(artikel, onSuccess, onError, false);
        }
        public void SetArtikelQuick(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError, bool retry)
        {
            // Starts as a 503 response so the variable is never null when the checks below read
            // it, even if the action never assigns it.
            ApiResponse response = new ApiRequest.ApiResponse(0, new HttpResponseMessage(HttpStatusCode.ServiceUnavailable), null);
            Try(artikel, s => { }, e => { },
                a =>
                {
                    // Zero stock removes the listing with DELETE instead of posting it. Negative
                    // stock still goes to the POST, where the quantity formula always yields 0 for
                    // it.
                    if (artikel.Menge == 0)
                        return response = CreateRequest($"/listing/set/{artikel.Artikelnummer}").Delete();

                    // The same body as in SetArtikelOld except the maximum dispatch time:
                    // Lieferzeit 3 gives 28 and Lieferzeit 0 gives 24.
                    var forReturn = CreateRequest($"/listing/set/{artikel.Artikelnummer}")
                        .Post(new
                        {
                            purpose = "put_online",
                            price = artikel.VK >= 90 && artikel.Versandklasse.Equals("Brief") ? artikel.VK - 5 : artikel.VK,
                            quantity = artikel.MindestBestand > artikel.Menge ? 0 : artikel.Menge <= 0 && artikel.MindestBestand <= 0 ? 0 : artikel.Menge + (artikel.MindestBestand * -1),
                            min_dispatch_in_days = artikel.Lieferzeit > 0 ? artikel.Lieferzeit : HitmeisterShopSettings.Singleton.DefaultLieferzeit,
                            max_dispatch_in_days = artikel.Lieferzeit + (artikel.Lieferzeit > 0 ? 25 : 24),
                            shipping_profile = artikel.Versandklasse,
                            shipping_service = "MARKETPLACE",
                            listing_type = "F",
                            hit_item = 0,
                            active = true
                        });

                    response = forReturn;
                    return forReturn;
                }, "SetListing");

            
            if (CheckIfJson(response.ToString()))
                return;
            if (response.IsDefined() && (response.Value.StatusCode == HttpStatusCode.OK || response.Value.StatusCode == HttpStatusCode.NotFound))
            {
                // Unlike SetArtikelOld, no ware record is created; a 200 or 404 is reported as
                // success straight away.
                onSuccess(artikel.Artikelnummer);
            }
            else if (!retry && response.IsDefined() && response.Value.StatusCode == (HttpStatusCode)422)
            {
                // A 422 gets exactly one repeat; the repeat passes retry true, so a second 422
                // ends in onError with ServerError.
                SetArtikelQuick(artikel, onSuccess, onError, true);
            }
            else
            {
                onError(new List<ItemError> { ItemError.New(artikel, response.IsDefined() ? ErrorMessage.ServerError : ErrorMessage.ServerOffline) });
            }
        }

        /// <summary>
        /// The DELETE runs inside the action, so a WebException from it is caught by Try and
        /// reported through onError rather than thrown.
        /// </summary>
        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            Try(artikel, onSuccess, onError,
                a =>
                {
                    var listing = CreateRequest($"/listing/set/{artikel.Artikelnummer}")
                        .Delete();
                    return listing;
                }, "ClearListing");
        }

        /// <summary>
        /// Runs the action and maps its response: 200 or 404 give onSuccess with the article
        /// number, anything else gives onError with ServerError or, for an undefined response,
        /// ServerOffline. Only WebException is caught and turned into a 503 response; other
        /// exceptions leave this method.
        /// </summary>
        private void Try(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError, Func<Artikel, ApiResponse> action, string method = "unknown")
        {
            ApiResponse response = null;

            try
            {
                response = action(artikel);
            }
            catch (WebException e)
            {
                response = new ApiResponse(0, new HttpResponseMessage(HttpStatusCode.ServiceUnavailable));
            }

            // The method name has no effect other than this: GetArtikel ends here without any
            // callback.
            if (method == "GetArtikel")
                return;

            
            // When CheckIfJson accepts the response text, neither callback is called.
            if (CheckIfJson(response.ToString()))
                return;
            if (response.Value.StatusCode == HttpStatusCode.OK || response.Value.StatusCode == HttpStatusCode.NotFound)
            {
                onSuccess(artikel.Artikelnummer);
                return;
            }
            onError(new List<ItemError> { ItemError.New(artikel, response.IsDefined() ? ErrorMessage.ServerError : ErrorMessage.ServerOffline) });
        }

        /// <summary>
        /// All EANs of the article go into one query, joined by spaces, e.g. 4001 and 4002 are sent
        /// as eancode=4001 4002.
        /// </summary>
        private Option<HitmeisterCreateArtikel> FindByEan(Artikel artikel)
        {
            var hitmeisterApi = new ApiRequest(HitmeisterShopSettings.Singleton.ApiUrl)
                .Request("/sellerartefacts")
                .Query("eancode", artikel.EAN.Join(" "))
                .SetHeader("Authorization", "Basic " + $"{clientKey}:{secretKey}".EncodeBase64())
                .Accept("application/json")
                .Get();

            // A missing response is raised as ServiceUnavailableException instead of being
            // reported through a callback.
            if (!hitmeisterApi.IsDefined())
                throw new Utils.Utils.ServiceUnavailableException();

            // Unwrap strips a single outer key/value wrapper so the body can be read as a plain
            // list.
            var body = Unwrap(hitmeisterApi.Value.Body);
            var list = JsonConvert.DeserializeObject<List<HitmeisterCreateArtikel>>(body);

            // Takes the first listing wrapped in an Option, or None when the list is empty;
            // further matches are not used.
            var item = list.Select(l => Option.New(l)).FirstOrDefault() ?? new None<HitmeisterCreateArtikel>();

            WarnIfMultiple(list);

            return item;
        }

        private static void WarnIfMultiple(List<HitmeisterCreateArtikel> list)
        {
            if (list.Count < 2)
                return;
        }

        /// <summary>
        /// Imports orders created since each settings instance's LastDateTime shifted by offset
        /// seconds, e.g. -7200 moves the start two hours back. The zz specifier gives the hour
        /// offset such as +02, completed to +0200 by the literal 00. At most 50 orders come back
        /// per settings instance. The query only builds one action per order and the final Invoke
        /// runs them, so each order is filtered and added to orders as a side effect.
        /// </summary>
        private List<Bestellung> GetBestellungen(int offset)
        {
            var orders = new List<Bestellung>();

            (from hitmeisterSettings in HitmeisterShopSettings.Singletons()

                let ordersQuery = CreateRequest($"/orders")
                .Query("limit", 50)
                .Query("since", hitmeisterSettings.LastDateTime.AddSeconds(offset).ToString("yyyy-MM-ddTHH\\:mm\\:sszz00"))
                .Get()
                let hitmeisterBestellungenQuery = JsonConvert.DeserializeObject<Dictionary<string, List<HitmeisterBestellungQuery>>>(ordersQuery.Value.Body)

                from s in hitmeisterBestellungenQuery.Keys
                where s.Equals("orders")
                from o in hitmeisterBestellungenQuery["orders"]
            
                let orderInfos = CreateRequest($"/orders/{o.id}")
                    .Get()
                let hitmeisterBestellungen = JsonConvert.DeserializeObject<Dictionary<string, List<HitmeisterBestellung>>>(orderInfos.Value.Body)
                    // Hitmeister is complicated. There is a list under the "orders" property.
                    // An order can consist of multiple items: so we'll just use OrderUnits in
                    // the same way we use Artikel in the other market places.

                from hitmeisterBestellung in hitmeisterBestellungen["orders"]
            
                select (Action)(() =>
                {
                    // Looks for an order row not yet collected whose cHinweis holds the
                    // marketplace order id, with single quotes doubled inside the SQL text.
                    var firstMatch =
                        from dbOrderId in Wawi.Wawi.QDapi($"SELECT kBestellung, dVersandt, dBezahltDatum FROM tBestellung WHERE cAbgeholt = 'N' AND cHinweis = '{hitmeisterBestellung.id.ToString().Replace("'", "''")}'")
                        from firstrow in dbOrderId.FirstRow()
                        select new
                        {
                            ID = (int)firstrow["kBestellung"],
                            IsShipped = !string.IsNullOrEmpty((string)firstrow["dVersandt"]),
                            IsPaid = !string.IsNullOrEmpty((string)firstrow["dBezahltDatum"])
                        };

                    // An order already in the table and marked as shipped or paid is skipped
                    // entirely. One that is present but neither shipped nor paid is still built
                    // but not returned; see the check at the end.
                    if (firstMatch.IsDefined() && (firstMatch.Value.IsShipped || firstMatch.Value.IsPaid))
                        return;

                    var hitmeisterOrderStatus = new Dictionary<string, string> { { "reserved", "Bestätigung ausstehend" }, { "accepted", "In Bearbeitung" }, { "check", "In Prüfung" }, { "paid", "Bezahlt" }, { "sent", "Versandt" }, { "complain", "In Klärung" }, { "closed", "Geschlossen" }, { "cancelled", "Abgebrochen" } };
                    // A state missing from the map throws KeyNotFoundException inside this action.
                    var status = hitmeisterOrderStatus[hitmeisterBestellung.state];

                    var artikelStatus = new List<Artikel>();

                    Debugger.Log(0, "", "\n------" + hitmeisterBestellung.products.Select(p => p.sku));

                    foreach (var p in hitmeisterBestellung.products)
                    {
                        // fee and fee2 are only written to the debugger log; a failed parse is
                        // swallowed and leaves fee2 at 0.
                        double fee = hitmeisterBestellung.affiliate_fee;
                        double fee2 = 0;
                        try{ fee2 = double.Parse(hitmeisterBestellung.affiliate_fee.ToString(), System.Globalization.CultureInfo.InvariantCulture); } catch (Exception e) { }

                        Debugger.Log(0, "", "\n------" + fee + " - " + fee2);

                              // Each product becomes an article with its SKU, EAN, price and
                              // description, VAT fixed at 19 and quantity 1. The shipping class is
                              // the first code from GetVersandklassen, which is fetched again for
                              // every product.
                              var m  = Artikel.New()
                       .Nummer(p.sku)
                       .EAN(p.ean)
                       .Preis(p.price)
                       .Name(p.desc)
                       .MwSt(19)
                       .Versandklasse(GetVersandklassen().FirstOrDefault())
                       .Menge(1)
                       .VersandInfo("")
                       .Update()
                       .Unwrap();
           m.UpdateVStatus(status);

                    Debugger.Log(0, "", "\n-------------->"+m.Nummer + "/"+ m.EAN+ "/" + m.Name);

                        // A product is kept only if tArtikel holds its SKU without leading zeros,
                        // e.g. SKU 00123 is looked up as 123; the kept article still carries the
                        // untrimmed SKU.
                        if(Wawi.Wawi.QDapi($"SELECT kArtikel FROM tArtikel WHERE cArtNr = '{p.sku.TrimStart('0').Replace("'", "''")}'").FirstRow().IsDefined())
                        {
                            Debugger.Log(0, "", "\n-------------->"+  "OK! "+ p);
                            artikelStatus.Add(m);

                        }
                        else
                        {
                            Debugger.Log(0, "", "\n-------------->" + "Not Found! " + p);
                        }

                     
                    }

                    // An order with no known products produces no Bestellung.
                    if (artikelStatus.Count == 0)
                    {
                        return;
                    }

                    // Articles are grouped by number. Menge counts the matching SKUs across every
                    // order in the /orders/{id} response, compared case-insensitively, and
                    // Einkaufspreis sums their prices, so two units of one SKU at 9.99 give Menge
                    // 2 and 19.98.
                    var bestellung = new Bestellung { Artikel = artikelStatus
                        .GroupBy(a => a.Nummer)
                        .Select(a => a.First().Update(artikel =>
                        {
                            var result = hitmeisterBestellungen["orders"].Select(h => h.products).FlattenToList().Where(p => p.sku.Equals(a.Key, StringComparison.CurrentCultureIgnoreCase));
                            artikel.Menge = result.Count();
                            artikel.Einkaufspreis = result.Select(r => double.Parse(r.price, System.Globalization.CultureInfo.InvariantCulture)).Sum();
                          
                            // Only accepted or sent orders get a VK, the gross amount minus the
                            // affiliate fee, e.g. 50.00 and 7.5 give 42.5.
                            if (status.Equals("In Bearbeitung") || status.Equals("Versandt"))
                            artikel.VK = double.Parse(hitmeisterBestellung.gross_amount, System.Globalization.CultureInfo.InvariantCulture) - double.Parse(hitmeisterBestellung.affiliate_fee.ToString(), System.Globalization.CultureInfo.InvariantCulture);

                            // Each step puts its text in front of the earlier one, giving
                            // speed/carrier/payment | transaction/Max Lieferdatum: yyyy-MM-dd.
                            if (hitmeisterBestellung.properties != null)
                            {
                                artikel.VersandInfo("Max Lieferdatum: " + hitmeisterBestellung.max_delivery_date.ToString("yyyy-MM-dd"));

                                if (hitmeisterBestellung.payment_method != null)
                                    artikel.VersandInfo(
                                        hitmeisterBestellung.payment_method.name + 
                                        (hitmeisterBestellung.properties.payment_transaction_id != null ? " | " + hitmeisterBestellung.properties.payment_transaction_id : "")
                                        + "/" + artikel.VersandInfo());

                                if (hitmeisterBestellung.carrier != null) artikel.VersandInfo(hitmeisterBestellung.carrier + "/" + artikel.VersandInfo());
                                // Replace matches only this whole character sequence, not each of
                                // its characters.
                                if (hitmeisterBestellung.delivery_speed != null) artikel.VersandInfo(hitmeisterBestellung.delivery_speed.name.Replace("!;./_\\", " ") + "/" + artikel.VersandInfo());
                            }
                        })).ToList() };

                    // The order-level fields are filled into one template object, which is cloned
                    // and merged with each product further down.
                    var zlkidOrder = new HitmeisterCreateArtikel();

                    zlkidOrder.id                   =hitmeisterBestellung.id;
                    zlkidOrder.fulfillment_type     =hitmeisterSettings.MarketplaceName;
                    zlkidOrder.price                =hitmeisterBestellung.net_amount;
                    zlkidOrder.allegroFolder        =hitmeisterSettings.Kundengruppe.KundengruppenId.ToString();
                    zlkidOrder.name                 =hitmeisterBestellung.full_name;
                    // line_two is appended after a space only when it is not the empty string.
                    zlkidOrder.street               =hitmeisterBestellung.address.line_two == "" ? hitmeisterBestellung.address.street : hitmeisterBestellung.address.street + " " + hitmeisterBestellung.address.line_two;
                    zlkidOrder.zip                  = hitmeisterBestellung.address.zip;
                    zlkidOrder.city                 = hitmeisterBestellung.address.city;
                    zlkidOrder.country              = hitmeisterBestellung.address.country;
                    zlkidOrder.company              = hitmeisterBestellung.properties == null ? "" : hitmeisterBestellung.properties.company;
                    zlkidOrder.payment_method       = hitmeisterBestellung.payment_method == null ? "" : hitmeisterBestellung.payment_method.name;
                    // payment_fee is parsed with the invariant culture and written with two
                    // decimals, so 1.5 becomes 1.50 in the current culture's decimal format.
                    zlkidOrder.payment_fee          = double.Parse(hitmeisterBestellung.payment_fee, System.Globalization.CultureInfo.InvariantCulture).ToString("F");
                    zlkidOrder.payment_transfer_id  = hitmeisterBestellung.properties == null ? "" : hitmeisterBestellung.properties.payment_transaction_id;
                    zlkidOrder.main_order_number    = hitmeisterBestellung.properties == null ? "" : hitmeisterBestellung.properties.main_order_number;
                    zlkidOrder.purchase_date        =hitmeisterBestellung.created_at.ToString("");
                    zlkidOrder.quantity             =1;
                    zlkidOrder.uid                  =hitmeisterBestellung.buyer;
                    zlkidOrder.email                =hitmeisterBestellung.BuyerEmail;
                    zlkidOrder.fee                  = (hitmeisterBestellung.affiliate_fee).ToString("F");
                    zlkidOrder.fee2                 ="0";
                    zlkidOrder.total_paid_to_customer = double.Parse(hitmeisterBestellung.gross_amount, System.Globalization.CultureInfo.InvariantCulture).ToString("F");
                    zlkidOrder.delivery_date        =hitmeisterBestellung.max_delivery_date.ToString("dd.MM.yyyy");
                    // Marked as 1 whenever the delivery speed name contains collection in any
                    // letter case.
                    zlkidOrder.cashondelvery        = hitmeisterBestellung.delivery_speed != null && hitmeisterBestellung.delivery_speed.name.ToLower().IndexOf("collection") >= 0 ? "1" : "0";

                    bestellung
                        .set("ZlkID",               hitmeisterBestellung.id.ToString())
                        .set("ZlShopID",            hitmeisterSettings.ID)
                        .set("ZlMerchant",          hitmeisterSettings.MarketplaceName)
                        .set("ZlUserID",            hitmeisterBestellung.BuyerEmail)
                        .set("ZlBuyerID",           hitmeisterBestellung.properties == null ? "" : hitmeisterBestellung.properties.company)
                        .set("ZlAttrSet",           hitmeisterSettings.Kundengruppe.KundengruppenId.ToString())
                        .set("ZlName",              hitmeisterBestellung.full_name)
                        .set("ZlStrasse",           hitmeisterBestellung.address.line_two == "" ? hitmeisterBestellung.address.street : hitmeisterBestellung.address.street + " " + hitmeisterBestellung.address.line_two)
                        .set("ZlPLZOrt",            hitmeisterBestellung.address.zip + ", " + hitmeisterBestellung.address.city)
                        .set("ZlLand",              hitmeisterBestellung.address.country)
                        .set("ZlSendeart",          hitmeisterBestellung.carrier)
                        .set("ZlLieferungEnthalten",null)
                        .set("ZlGebuehrWebsite",    (hitmeisterBestellung.affiliate_fee).ToString("F"))
                        .set("ZlGebuehrWebsite2",   "0")
                        .set("ZlPayPalGebuehr",     double.Parse(hitmeisterBestellung.payment_fee, System.Globalization.CultureInfo.InvariantCulture).ToString("F"))
                        .set("ZlPayPalGebuehr2",    "0")
                        .set("ZlAuszahlung",        double.Parse(hitmeisterBestellung.gross_amount, System.Globalization.CultureInfo.InvariantCulture).ToString("F"))
                        .set("ZlZlKurs",            "0")
                        .set("ZlDatum",             ""+hitmeisterBestellung.created_at);

                    // Builds the same prefixed shipping text as for the articles, here with the
                    // label Max_Lieferdatum.
                    if (hitmeisterBestellung.properties != null)
                    {
                        bestellung.VersandInfo("Max_Lieferdatum: " + hitmeisterBestellung.max_delivery_date.ToString("yyyy-MM-dd"));

                        if (hitmeisterBestellung.payment_method != null)
                            bestellung.VersandInfo(
                                hitmeisterBestellung.payment_method.name +
                                (hitmeisterBestellung.properties.payment_transaction_id != null ? " | " + hitmeisterBestellung.properties.payment_transaction_id : "")
                                + "/" + bestellung.VersandInfo());

                        if (hitmeisterBestellung.carrier != null) bestellung.VersandInfo(hitmeisterBestellung.carrier + "/" + bestellung.VersandInfo());
                        if (hitmeisterBestellung.delivery_speed != null) bestellung.VersandInfo(hitmeisterBestellung.delivery_speed.name.Replace("!;./_\\", " ") + "/" + bestellung.VersandInfo());
                        
                    }
                    

                    // One line item per product, each a clone of the template updated with that
                    // product, serialized as an object holding a line_items array.
                    var lineItems = hitmeisterBestellung.products.Select(p => ((HitmeisterCreateArtikel)zlkidOrder.Clone()).Update(p));

                    var lineItemsHitmeisterConnector = JsonConvert.SerializeObject(new
                    {
                        line_items = lineItems
                    });

                    bestellung.ZLKID(lineItemsHitmeisterConnector);

                    // Only orders not yet in tBestellung are returned; existing unshipped and
                    // unpaid ones are built but dropped here.
                    if (firstMatch.IsUndefined())
                    {
                        orders.Add(bestellung);
                    }

                })
            ).Invoke();

            return orders;
        }

        private List<string> GetVersandklassen()
        {
            var versandklassen = new List<string>();

            // Use old API due to new API not returning "code" attribute
            var getVersandklassen = CreateRequest("/sellerartefacts/shippingclasses").Get();
            var shippingClasses = JsonConvert.DeserializeObject<List<HitmeisterVersandklassen>>(getVersandklassen.Value.Body);

            foreach (var versandklasse in shippingClasses)
            {
                // Map error to Shipping Exception for better classification of failure reason.
                if (versandklasse.error != null)
                    throw new ShippingException(versandklasse.error);

                // Codes are kept in response order; the first entry carrying an error throws
                // before any list is returned.
                versandklassen.Add(versandklasse.code);
            }

            return versandklassen;
        }

        public override List<Bestellung> Bestellungen
        {
            get
            {
                List<Bestellung> orders = new List<Bestellung>();

                // The two-hour window comes first; the ten-hour window covers it too, so from it
                // only orders whose Id is not already in the list are added.
                orders.AddRange(GetBestellungen(-2 * 60 * 60));
                orders.AddRange(GetBestellungen(-10 * 60 * 60).Where(b => orders.All(o => o.Id != b.Id)));

                return orders;
            }
        }

        public override void SetVersendet(BestellVersandInfo bestellVersandInfo, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            // Order units must be known before anything is marked as sent, so SetVersendetComplete
            // runs as the success callback of GetOrderUnits.
            GetOrderUnits(bestellVersandInfo, onError, orderUnits => SetVersendetComplete(bestellVersandInfo, orderUnits, onSuccess, onError));
        }

        private void SetVersendetComplete(BestellVersandInfo bestellVersandInfo, Dictionary<string, List<SellerUnit>> orderUnits, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            (from a in bestellVersandInfo.Artikel
            
                from artikelStatus in new List<Artikel> { a.Value }

                let versandInfo = a.Key

                select (Action)(() =>
                {
                    // Runs once per article in bestellVersandInfo, with that article's shipping
                    // info as the key.
                    SetArtikelSent(onError, artikelStatus, versandInfo, orderUnits);
                })
            ).Invoke();

            // Called after all articles have been handled, even when SetArtikelSent reported
            // errors through onError.
            onSuccess(bestellVersandInfo.VersandInfo());
        }

        /// <summary>
        /// For every order in orderUnits with a unit whose status is open, pending or partial in
        /// any letter case, the first such unit is marked as sent; the article is only used to
        /// label errors. The post data is form-encoded, the tracking number is the first of
        /// Trackingnummern, and the shipping service comes from MapVersandDienstleister.
        /// </summary>
        private void SetArtikelSent(Action<List<ItemError>> onError, Artikel artikel, VersandInfo versandInfo, Dictionary<string, List<SellerUnit>> orderUnits)
        {
            (
                from order in orderUnits

                where order.Value.Where(u => u.order_fulfillment_status.Equals("open", StringComparison.InvariantCultureIgnoreCase)
                                    || u.order_fulfillment_status.Equals("pending", StringComparison.InvariantCultureIgnoreCase)
                                    || u.order_fulfillment_status.Equals("partial", StringComparison.InvariantCultureIgnoreCase)).Count() > 0

                let unit = order.Value.First(u => u.order_fulfillment_status.Equals("open", StringComparison.InvariantCultureIgnoreCase) || u.order_fulfillment_status.Equals("pending", StringComparison.InvariantCultureIgnoreCase) || u.order_fulfillment_status.Equals("partial", StringComparison.InvariantCultureIgnoreCase))

                let orderNumber = "order_number=" + order.Key

                let orderUnitNumber = "&order_unit_number=" + unit.number

                let trackingNumber = "&tracking_number=" + versandInfo.Trackingnummern.First()

                let shippingServiceKey = "&shipping_service_key=" + MapVersandDienstleister(versandInfo.TryMapVersandDienstleister())

                let shippingMethodKey = "&shipping_method_key=NONE"

                let comment = "&comment=Wir+wünschen+ein+frohes+Fest."

                let postData = orderNumber + orderUnitNumber + trackingNumber + shippingServiceKey + shippingMethodKey + comment

                let checkIfAlreadySent = CreateRequest("/shipment/shipment/get")
                    .Query("order_number", order.Key)
                    .Query("order_unit_number", unit.number)
                    .Get()

                let alreadySent = checkIfAlreadySent.IsDefined() && checkIfAlreadySent.Value.Body.Contains("success")

              
                select (Action)(() =>
                {
                    // The shipment is posted only when the lookup body did not contain success; a
                    // body containing errors is reported with SetShipping.
                    if (!alreadySent)
                    {
                        var sent = CreateRequest("/shipment/set")
                            .Post(postData);

                        var b = sent.Value.Body;

                        if (b.Contains("errors"))
                            onError(new List<ItemError>() {ItemError.New(artikel, ErrorMessage.SetShipping) });
                    }

                    // The status change is posted in either case, with email_customer set to
                    // false.
                    var statusUpdate = CreateRequest($"/orders/{order.Key}/{unit.number}/status/send")
                        .Query("email_customer", "false")
                        .Post(null);
                })
            ).Invoke();
        }

        /// <summary>
        /// Builds order_number=A|B from the ZLKID of each article, dropping its first and last
        /// character, so a 5-character value keeps its middle three; the trailing pipe is cut off
        /// before the request.
        /// </summary>
        private void GetOrderUnits(BestellVersandInfo bestellVersandInfo, Action<List<ItemError>> onError, Action<Dictionary<string, List<SellerUnit>>> onSuccess)
        {
            var orderNumber = "order_number=";

            foreach (var artikel in bestellVersandInfo.Artikel)
                orderNumber += artikel.Value.ZLKID.Substring(1, artikel.Value.ZLKID.Length - 2) + "|";

            var getOrderUnits = CreateRequest("/orders/optimized");
            try
            {
                // A failure here is reported to onError, but the request is still sent and
                // onSuccess is still called afterwards.
                getOrderUnits.Params(orderNumber.Substring(0, orderNumber.Length - 1));
            }
            catch (Exception e)
            {
                onError(e.ToErrorList());
            }

            var got = getOrderUnits.Get();

            // The body maps each order number to its list of seller units.
            var orderUnits = JsonConvert.DeserializeObject<Dictionary<string, List<SellerUnit>>>(got.Value.Body);

            onSuccess(orderUnits);
        }

        /// <summary>
        /// Three carriers map to their parcel service keys; every other value, including unknown
        /// carriers, maps to NONE.
        /// </summary>
        private static string MapVersandDienstleister(VersandDienstleister versandDienstleister)
        {
            return versandDienstleister.Equals(VersandDienstleister.DPD) ? "DPD_PAKET"
                : (versandDienstleister.Equals(VersandDienstleister.DHL) ? "DHL_PAKET"
                : (versandDienstleister.Equals(VersandDienstleister.GLS) ? "GLS_PAKET"
                : "NONE"));
        }

        public override void SetStorno(Storno storno, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
        }
        



        /// <summary>
        /// Only the message is used; method, code and both parameters are ignored.
        /// </summary>
        public override ItemError MapError(string method, string message, int code, object param1, object param2)
        {
            return ErrorMessage.ToItemError(message);
        }

        /// <summary>
        /// Neither overload handles any error code; both always return false.
        /// </summary>
        public override bool HandleError(Artikel artikel, long errorCode)
        {
            return false;
        }

        public override bool HandleError(VakoArtikel vako, long errorCode)
        {
            return false;
        }

        /// <summary>
        /// A new request object per call, without the Authorization header that FindByEan sets.
        /// </summary>
        private ApiRequest CreateRequest(string endpoint)
        {
            return new ApiRequest(HitmeisterShopSettings.Singleton.ApiUrl).Request(endpoint);
        }

        private static bool Handle(ApiResponse response)
        {
            return Handle(response, error => { }, () => { }, _ => false);
        }

        private static bool Handle(ApiResponse response, Action<List<ItemError>> onError)
        {
            return Handle(response, onError, () => { }, _ => false);
        }

        private static bool Handle(ApiResponse response, Action<List<ItemError>> onError, Action success)
        {
            return Handle(response, onError, success, _ => false);
        }

        /// <summary>
        /// 200 or 201 run success; no response reports ServerOffline; anything else is parsed into
        /// errors. If the handle predicate accepts any of them, onError is skipped for the whole
        /// list. Returns true only when a non-success response came back.
        /// </summary>
        private static bool Handle(ApiResponse response, Action<List<ItemError>> onError, Action success, Func<ItemError, bool> handle)
        {
            if (!response.IsDefined())
            {
                onError(new List<ItemError> { ItemError.NewServerOffline() });
            }
            else if (response.Value.StatusCode == HttpStatusCode.OK || response.Value.StatusCode == HttpStatusCode.Created)
            {
                success();
            }
            else
            {
                var errors = new Exceptions.Parser().ParseHitmeister(response.Value);
                if (!errors.Any(handle))
                {
                    onError(errors);
                }
                return true;
            }

            return false;
        }

        private static void Handle<T>(ApiResponse<T> response, Action<List<ItemError>> onError, Action<T> success)
        {
            Handle(response, onError, success, _ => false);
        }

        /// <summary>
        /// Works like the non-generic version but passes the deserialized value to success; the
        /// overload above drops the returned flag.
        /// </summary>
        private static bool Handle<T>(ApiResponse<T> response, Action<List<ItemError>> onError, Action<T> success, Func<ItemError, bool> handle)
        {
            if (!response.IsDefined())
            {
                onError(new List<ItemError> { ItemError.NewServerOffline() });
            }
            else if (response.Value.StatusCode == HttpStatusCode.OK || response.Value.StatusCode == HttpStatusCode.Created)
            {
                success(response.Value.Value);
            }
            else
            {
                var errors = new Exceptions.Parser().ParseHitmeister(response.Value);
                if (!errors.Any(handle))
                {
                    onError(errors);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the body as a key/value pair; when the value is a JSON array or object, that inner
        /// JSON is returned. In every other case, including a parse failure, the text comes back
        /// unchanged.
        /// </summary>
        private static string Unwrap(string json)
        {
            try
            {
                var jsonKeyValue = JsonConvert.DeserializeObject<KeyValuePair<string, object>>(json);
                if (jsonKeyValue.Value is JArray)
                {
                    var value = jsonKeyValue.Value as JArray;
                    json = value.ToString();
                }
                else if (jsonKeyValue.Value is JObject)
                {
                    return jsonKeyValue.Value.ToString();
                }
            }
            catch (Exception)
            {
            }

            return json;
        }

        /// <summary>
        /// Either of the two import-still-running notices blocks the calling thread for 60 seconds.
        /// </summary>
        private void CheckUploadResponse(string message)
        {
            if(message.Contains("UNICORN NOTICE: Import process already running! Please wait until the active import is finished!")
                || message.Contains("UNICORN NOTICE: Import process is being processed! Please wait until the active import is finished!"))
            {
                Thread.Sleep(60000);
            }
        }

        public void UploadEan(string csv, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            ApiRequest body = new ApiRequest("nothing_relevant_here");

            try
            {
                // The CSV text is attached as a stream named temp.csv.
                body.Request("temp.csv").SetStream(csv.ToStream(), size:csv.Length);
            }
            catch (Exception e)
            {
                // A failure while attaching is reported, but the upload below is still attempted.
                onError(e.ToErrorList());
                Debugger.Log(0, "", "Fehler:" + e.ToErrorList().First().GrundText+" - "+ e.ToErrorList().First().GrundKuerzel);
            }

            var start = DateTime.Now.ToLongTimeString();
            Post<string>(Options.SFTP, body,
            url =>
            {
                // A success message holding an import notice first waits 60 seconds, then the
                // message is passed to onSuccess.
                CheckUploadResponse(url);
                Debugger.Log(0, "", "SFTP:" + url);
                onSuccess(url);
            },
            e =>
            {
                var errors = e.ToErrorList();
                if (e is ShippingException)
                {
                    // A ShippingException is reported as ShippingMethodTimeNotSet instead of its
                    // own text.
                    errors = new List<ItemError> { ItemError.New(new Artikel(), ErrorMessage.ShippingMethodTimeNotSet) };
                }
                var message = "";
                try
                {
                    // An empty error list makes First throw; that case is only logged and onError
                    // is not called.
                    message = errors.First().GrundText;
                }
                catch(Exception er)
                {
                    Debugger.Log(0, "", "\nEs ist ein Fehler bei der Marketplaceverbindung aufgetreten!\n" + er.ToString()+"\n"+"Eventuell liegt es nicht am Hitmeister Connect!");
                    return;
                }
                // This code reports ShopLimit only while csvLimitReached is still false, so later
                // uploads stay silent.
                if (errors.First().GrundKuerzel == "Produktexportegrenze n___erreicht unknown")
                {
                    if (csvLimitReached == false) { 
                    onError(new List<ItemError> { ItemError.New(new Artikel(), ErrorMessage.ShopLimit) });
                    }
                    csvLimitReached = true;
                }
                else if (message.Contains("UNICORN NOTICE: Import process already running! Please wait until the active import is finished!") || 
                        message.Contains("UNICORN NOTICE: Import process is being processed! Please wait until the active import is finished!"))
                {
                        //Ignore Error - UPLOAD MADE!
                }
                else
                {
                    Debugger.Log(0, "", e.ToString());
                    onError(errors);
                }
            });
            // Start and end are logged as long time strings around the Post call.
            var end = DateTime.Now.ToLongTimeString();
            Debugger.Log(0, "", "\nBeginn/Ende: " + start + " " + end);
        }


        /// <summary>
        /// Categories are not supported: each category call reports UnknownError for an empty
        /// article and never calls onSuccess.
        /// </summary>
        public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            onError(new List<ItemError> { ItemError.New(new Artikel(), ErrorMessage.UnknownError) });
        }

        public override void SetKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            onError(new List<ItemError> { ItemError.New(new Artikel(), ErrorMessage.UnknownError) });
        }

        public override void DeleteKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            onError(new List<ItemError> { ItemError.New(new Artikel(), ErrorMessage.UnknownError) });
        }
        /// <summary>
        /// Both overloads accept any credentials without making a request.
        /// </summary>
        public override Boolean ValidateCredentials(ShopSettings shopSettings) { return true; }
        public override Boolean ValidateCredentials(object param1, Object param2 = null, Object param3 = null, Object param4 = null) { return true; }
    
        /// <summary>
        /// None of the three field checks return a list; all give null.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase() { return null; }
        public override List<Artikel.ArtikelFields> AssertArtikel() { return null; }
        public override List<Kategorie.Fields> AssertKategorien() { return null; }

        public override List<string> VersandKlassen
        {
            get
            {
                try
                {
                    // Reads codes from the /shippingclasses endpoint; unlike GetVersandklassen,
                    // entries with an error are not checked here.
                    var vk = CreateRequest("/shippingclasses").Get();
                    if (vk == null)
                        return null;

                    return JsonConvert.DeserializeObject<List<HitmeisterVersandklassen>>(vk.Value.Body).Select(c => c.code).ToList();
                }
                catch (Exception e)
                {
                    // Any failure while fetching or parsing yields an empty list rather than an
                    // exception.
                    return new List<string>() { };
                }
            }
        }

        private List<List<string>> KategorieColumns(List<HitmeisterKategorie> l)
        {
            // Returns fixed column names whatever list is passed in.
            return new List<List<string>> { new List<string> { "CategoryA", "CategoryId" } };
        }

        private List<string> AttributColumns(HitmeisterKategorie idKat)
        {
            return new List<string> { "CategoryAttributeId", "CategoryAttributeName", "CategoryAttributeType", "CategoryAttributeOptional", "CategoryAttributeMulti" };
        }

        /// <summary>
        /// An OK response with the body NoSuccess, used as the action result in AddArtikel.
        /// </summary>
        private ApiResponse NoSuccessResponse(Artikel art)
        {
            return new ApiResponse(0, new HttpResponseMessage(HttpStatusCode.OK), "NoSuccess");
        }

        private void TraceRequest(ApiRequest request, string url, string method, string body) { }
    }
}
