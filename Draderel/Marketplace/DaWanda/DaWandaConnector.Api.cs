/*
 * Holds the DaWanda connector's plumbing, not its workflow. Configure copies the shop's DaWanda
 * settings into the connector's API address and keys. Connect sends a prepared request and turns
 * every outcome (success, refusal or no answer) into a RequestResult, so callers branch on Status
 * rather than catching exceptions. GetOrder fetches one order and maps its XML onto a Bestellung;
 * malformed or empty answers become an empty document through XmlDocument. The remaining helpers
 * build the item document's root and attributes, fill in texts and format times for DaWanda.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using Draderel.Common.Logging;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     What the DaWanda connector calls beside its own code: its settings (<see cref="DaWandaShopSettings"/>), the
    ///     HTTP requests, the reading of one order, the item document's head, the texts.
    /// </summary>
    public partial class DaWandaConnector
    {
        /// <summary>The language of texts that are the same in every language.</summary>
        private const string LANGUAGE_NEUTRAL = "neutral";

        /// <summary>
        /// Filled by Configure from the shop's settings.
        /// </summary>
        private DaWandaShopSettings settings;

        private string MarketplaceName
        {
            get { return Name; }
        }

        private void Configure()
        {
            settings = shopSettings.To<DaWandaShopSettings>();
            APIURL = settings.ApiUrl.EndsWith("/") ? settings.ApiUrl : settings.ApiUrl + "/";
            providerKey = settings.ProviderKey;
            apiKey = settings.ApiKey;
        }

        /// <summary>Sends the request; the answer, also when DaWanda refused it (an unreachable API is logged and answered 503).</summary>
        private RequestResult Connect(WebRequest request)
        {
            string url = request.url;
            // Query pairs are appended with "&" when the URL already has a "?". Values are
            // URL-encoded and null becomes empty, so url "x?a=1" with {b: "c d"} gives
            // "x?a=1&b=c+d".
            if (request.query != null && request.query.Count > 0)
            {
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", request.query.Select(q => q.Key + "=" + HttpUtility.UrlEncode(q.Value ?? string.Empty)));
            }
            var http = (HttpWebRequest)System.Net.WebRequest.Create(url);
            http.Method = request.method;
            foreach (KeyValuePair<string, string> header in request.headers)
            {
                // HttpWebRequest rejects Content-Type and Accept in its Headers collection because
                // they are restricted headers, so they must go through their properties.
                if (header.Key == "Content-Type")
                {
                    http.ContentType = header.Value;
                }
                else if (header.Key == "Accept")
                {
                    http.Accept = header.Value;
                }
                else
                {
                    http.Headers[header.Key] = header.Value;
                }
            }
            try
            {
                // A body is written, as UTF-8, only when the request has one; a bodiless GET opens
                // no request stream.
                if (request.body != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(request.body);
                    using (Stream stream = http.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (var response = (HttpWebResponse)http.GetResponse())
                {
                    return Read(response);
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                // HttpWebRequest throws for error statuses such as 4xx and 5xx but still carries
                // the response. Its body is read and returned so the caller sees DaWanda's status
                // and message.
                using (var response = (HttpWebResponse)e.Response)
                {
                    RequestResult refused = Read(response);
                    Log.Warning("{0}: DaWanda refused {1} {2}: {3} {4}", Shop, request.method, request.url, (int)refused.Status, refused.Data);
                    return refused;
                }
            }
            catch (WebException e)
            {
                // No HTTP answer at all (DNS failure, timeout, refused connection): a synthetic
                // 503 carrying the exception text keeps the result shape the same as a refusal.
                Log.Warning("{0}: DaWanda did not answer {1} {2}: {3}", Shop, request.method, request.url, e.Message);
                return new RequestResult { Status = HttpStatusCode.ServiceUnavailable, Data = e.Message };
            }
        }

        private static RequestResult Read(HttpWebResponse response)
        {
            // The body is decoded as UTF-8 whatever charset the response declares.
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return new RequestResult { Status = response.StatusCode, Data = reader.ReadToEnd() };
            }
        }

        /// <summary>The XML document of the text; an empty one (no element) when the text is none or not XML.</summary>
        private static XmlDocument XmlDocument(string xml)
        {
            var document = new XmlDocument();
            try
            {
                // Null text becomes empty, which LoadXml rejects with an XmlException. Null, empty
                // and malformed text therefore all end in a document without a root element.
                document.LoadXml(xml ?? string.Empty);
            }
            catch (XmlException)
            {
                document = new XmlDocument();
            }
            return document;
        }

        /// <summary>The order of the id at DaWanda; <c>null</c> when DaWanda does not give it.</summary>
        private Bestellung GetOrder(string id)
        {
            RequestResult response = Request("GET", "orders/" + id, null);
            // Any status but 200 OK, including Connect's synthetic 503, yields no order.
            if (response.Status != HttpStatusCode.OK)
            {
                return null;
            }
            XmlDocument document = XmlDocument(response.Data);
            // Id and BestellNr both take DaWanda's order id. A missing created_at falls back to
            // now, written in round-trip form so it parses back. Paid holds only when state is
            // exactly "paid".
            var bestellung = new Bestellung
            {
                Id = XmlHelper.Value(document, "id"),
                BestellNr = XmlHelper.Value(document, "id"),
                Bestelldatum = DateTime.Parse(XmlHelper.Value(document, "created_at") ?? DateTime.Now.ToString("o"), CultureInfo.InvariantCulture),
                Paid = XmlHelper.Value(document, "state") == "paid",
                Lieferanschrift = new Anschrift
                {
                    Vorname = XmlHelper.Value(document, "shipping_address/firstname"),
                    Nachname = XmlHelper.Value(document, "shipping_address/lastname"),
                    Email = XmlHelper.Value(document, "buyer/email"),
                    Adresse = new Adresse
                    {
                        Straße = XmlHelper.Value(document, "shipping_address/street"),
                        PLZ = XmlHelper.Value(document, "shipping_address/zip"),
                        Ort = XmlHelper.Value(document, "shipping_address/city"),
                    },
                },
            };
            // The order head carries the same DaWanda id.
            bestellung.BestellKopf.Vater = bestellung.Id;
            bestellung.BestellKopf.Vakonummer = bestellung.Id;
            // Each items/item becomes an article. A missing quantity reads as 1 and a missing
            // price as 0; both parse with the invariant culture, so "12.50" is 12.5, and
            // non-numeric text throws a FormatException.
            foreach (XmlNode item in XmlHelper.SelectNodes(document, "items/item"))
            {
                bestellung.Artikel.Add(new Artikel
                {
                    Artikelnummer = XmlHelper.Value(item, "sku"),
                    Name = XmlHelper.Value(item, "title"),
                    Menge = decimal.Parse(XmlHelper.Value(item, "quantity") ?? "1", CultureInfo.InvariantCulture),
                    Preis = decimal.Parse(XmlHelper.Value(item, "price") ?? "0", CultureInfo.InvariantCulture),
                });
            }
            return bestellung;
        }

        /// <summary>Hands the new order to the shop's capture handlers; this program registers none, so it comes back as it is.</summary>
        private Bestellung InvokeErfassungsHandler(Bestellung bestellung)
        {
            return bestellung;
        }

        /// <summary>Starts the item document: its root, and an item with the attributes (in the language unless neutral).</summary>
        private static bool MapAndInsert(XmlDocument document, string root, Dictionary<string, string> attributes, string language)
        {
            XmlElement item = document.CreateElement("item");
            // The document must be empty beforehand, since XmlDocument allows one root element and
            // a second append throws.
            document.AppendChild(document.CreateElement(root)).AppendChild(item);
            // Neutral texts carry no lang attribute, so they apply to every language.
            if (language != LANGUAGE_NEUTRAL)
            {
                item.SetAttribute("lang", language);
            }
            foreach (KeyValuePair<string, string> attribute in attributes)
            {
                // Each attribute becomes a child element whose text is escaped by InnerText;
                // {"sku": "A1"} under root "r" gives <r><item><sku>A1</sku></item></r>.
                item.AppendChild(document.CreateElement(attribute.Key)).InnerText = attribute.Value;
            }
            // Always succeeds; the result carries no information.
            return true;
        }

        /// <summary>
        /// The attribute set for an item document that names only its SKU.
        /// </summary>
        private static Dictionary<string, string> SkuAttribute(string sku)
        {
            return new Dictionary<string, string> { { "sku", sku } };
        }

        /// <summary>The text (German, as the connector writes it) with the values put in.</summary>
        private static string __(string text, params object[] values)
        {
            // Without values the text is returned untouched, so literal braces in it cannot make
            // string.Format throw.
            return values.Length == 0 ? text : string.Format(text, values);
        }

        /// <summary>The time as DaWanda takes it (ISO 8601, UTC).</summary>
        private static string getDateTime(DateTime? time)
        {
            // Null means now. Local or unspecified times are converted to UTC before the literal Z
            // is added, so 14:00 at UTC+1 becomes "T13:00:00Z".
            return (time ?? DateTime.Now).ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }
    }
}
