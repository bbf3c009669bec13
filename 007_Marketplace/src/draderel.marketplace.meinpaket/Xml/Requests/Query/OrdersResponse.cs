/*
 * Turns a marketplace orders document into Bestellung objects in Bestellungen, and into Storno
 * objects in Stornos for items with exactly seven child nodes. For each dn:order, Parse copies the
 * order and customer numbers and builds billing and delivery addresses with GetAnschrift. It also
 * parses the purchase date, gathers service, tax, payment-summary and gift-wrapping text into
 * Notiz, reads the totals, creates one detail per item, and records paid payments as down
 * payments. Both lists grow across calls, since only the constructor creates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Common.Extension;
using Draderel.Common.Extension.Xml;
using Draderel.Common.Helpers;
using Draderel.Interface;
using Draderel.Interface.Constants;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Query
{
    public class OrdersResponse : IXmlResponse
    {
        public List<Bestellung> Bestellungen { get; private set; }
        public List<Storno> Stornos { get; private set; }
        public string Xml { get; private set; }

        public OrdersResponse()
        {
            Bestellungen = new List<Bestellung>();
            Stornos = new List<Storno>();
        }

        public void Parse(DatabaseConnector unicorn, UShop shop, string xml)
        {
            // Called before ShopBezeichnung is read and copied into every order below.
            shop.FixEncoding();
            this.Xml = xml;

            var document = Helpers.XmlHelper.CreateDocument(xml);
            var xmlNamespaceManager = Helpers.XmlHelper.CreateNamespaceManager(document);

            // A document without a dn:orders root, or with no dn:order children, leaves both lists
            // unchanged.
            var rootNode = document.SelectSingleNode("/dn:orders", xmlNamespaceManager);

            if (rootNode != null)
            {
                var orderNodes = rootNode.SelectNodes("dn:order", xmlNamespaceManager);
                if (orderNodes != null)
                {
                    foreach (XmlNode orderNode in orderNodes)
                    {
                        // The order number comes from the orderno attribute of dn:global and is
                        // reused as ShopBestellungID on the order and on every detail.
                        var shopId = orderNode.ReadXmlNodeString("dn:global/@dn:orderno", xmlNamespaceManager).ToString();
                        var kundennummer = orderNode.ReadXmlNodeString("dn:customer/dn:custno", xmlNamespaceManager).ToString();

                        // Bestellung
                        var bestellung = new Bestellung()
                        {
                            ShopBestellungID = shopId,
                            KundenNr = kundennummer,
                            EmailVersandt = false,
                            Shopname = shop.ShopBezeichnung
                        };
                        // Kundennummer mirrors KundenNr, so both hold the customer number.
                        bestellung.Kundennummer = bestellung.KundenNr;

                        // Logging
                        bestellung.AddLogSafe("Cronjob: Bestellung per HTTP von {0} geladen.", this.GetType().Name);

                        // Adressen
                        bestellung.Rechnungsadresse = GetAnschrift<Anschrift>(orderNode, xmlNamespaceManager);
                        // Both addresses come from the same customer data; only the concrete type
                        // differs, and GetAnschrift turns that into the address type code.
                        bestellung.Lieferadresse = GetAnschrift<Lieferadresse>(orderNode, xmlNamespaceManager);

                        bestellung.Sprache = orderNode.ReadXmlNodeString("dn:customer/dn:language", xmlNamespaceManager);

                        // Kaufdatum
                        var kaufdatum = DateTime.Parse(orderNode.ReadXmlNodeString("dn:date_bought/dn:date", xmlNamespaceManager).ToString());
                        // DateTime.Parse uses the current culture and throws on unparsable text.
                        // Its result and DateTime.Now, in that order, go to
                        // GeneralHelper.GetFirstRealDate, whose return value is cast to DateTime?
                        // for Datum.
                        bestellung.Datum = (DateTime?)GeneralHelper.GetFirstRealDate(new object[] { kaufdatum, DateTime.Now });

                        // Each service text and then each tax text is appended to Notiz followed
                        // by an HTML line break; for example, services X and Y give X<br/>Y<br/>.
                        Array.ForEach(orderNode.ReadXmlChildNodes("dn:service", xmlNamespaceManager), service =>
                        {
                            bestellung.Notiz += service.InnerText;
                            bestellung.Notiz += "<br/>";
                        });

                        Array.ForEach(orderNode.ReadXmlChildNodes("dn:tax_text", xmlNamespaceManager), taxText =>
                        {
                            bestellung.Notiz += taxText.InnerText;
                            bestellung.Notiz += "<br/>";
                        });

                        // The down-payment sum starts at zero so that each paid payment below can
                        // be added onto it.
                        bestellung.Anzahlungsbetrag = 0;

                        XmlNode totalWithoutShippingCostsNode = orderNode.ReadXmlChildNode("dn:total_without_shipping", xmlNamespaceManager);
                        XmlNode shippingCostsNode = orderNode.ReadXmlChildNode("dn:shipping_method/dn:price", xmlNamespaceManager);

                        // Each flag and amount is set only when its node exists, so a missing
                        // total or shipping price leaves both the flag and the amount untouched.
                        if (totalWithoutShippingCostsNode != null)
                        {
                            bestellung.HatGesamtsumme = true;
                            bestellung.Gesamtsumme = totalWithoutShippingCostsNode.GetValue<decimal>();
                        }

                        if (shippingCostsNode != null)
                        {
                            bestellung.HatVersandkosten = true;
                            bestellung.Versandkosten = shippingCostsNode.GetValue<decimal>();
                        }

                        bool hasItemPrice = false;

                        XmlNode itemListNode = orderNode.SelectSingleNode("dn:itemlist", xmlNamespaceManager);
                        if (itemListNode != null)
                        {
                            XmlNodeList itemNodes = itemListNode.SelectNodes("dn:item", xmlNamespaceManager);
                            if (itemNodes != null)
                            {
                                foreach (XmlNode itemNode in itemNodes)
                                {
                                    // Each item becomes one detail keyed by the order number, with
                                    // ArtNr left null; Anzahl requires a dn:amount child.
                                    var bestellungDetail = new BestellungDetail
                                    {
                                        ShopBestellungID = shopId,
                                        ShopArtikelID = itemNode.ReadXmlNodeString("dn:productno_label"),
                                        SKU = itemNode.ReadXmlNodeString("dn:productno"),
                                        Anzahl = itemNode.ReadXmlChildNode("dn:amount", xmlNamespaceManager).GetValue<int>(),
                                        ArtNr = null,
                                        Bezeichnung = itemNode.ReadXmlNodeString("dn:desc_short"),
                                        Angebotsnummer = itemNode.ReadXmlNodeString("dn:api_offer_key")
                                    };
                                    // The item's payment summary is appended to Notiz with no
                                    // separator.
                                    bestellung.Notiz += itemNode.ReadXmlNodeString("dn:payment_summary");

                                    // Gift-wrapping features are searched on the item itself and
                                    // on nested dn:item children. Only features of class
                                    // gift_wrapping add their text plus a space to Notiz, so
                                    // matches A and B give "A B ".
                                    itemNode.ReadXmlChildNodes("dn:featurelist/dn:feature").ToList().ForEach(feature =>
                                    {
                                        var featureClass = feature.ReadXmlNodeString("@dn:class");
                                        var featureText = feature.ReadXmlNodeString();

                                        if (featureClass == "gift_wrapping")
                                            bestellung.Notiz += featureText + " ";
                                    });

                                    itemNode.ReadXmlChildNodes("dn:item/dn:featurelist/dn:feature").ToList().ForEach(feature =>
                                    {
                                        var featureClass = feature.ReadXmlNodeString("@dn:class");
                                        var featureText = feature.ReadXmlNodeString();

                                        if (featureClass == "gift_wrapping")
                                            bestellung.Notiz += featureText + " ";
                                    });

                                    bestellung.Details.Add(bestellungDetail);

                                    // ChildNodes.Count counts every child node, not only elements.
                                    // When it is exactly seven, GetStorno is called with the item
                                    // node and the resulting Storno is added to Stornos; the
                                    // detail is added to the order either way.
                                    if (itemNode.ChildNodes.Count == 7)
                                    {
                                        var storno = GetStorno(itemNode, xmlNamespaceManager, bestellung);
                                        Stornos.Add(storno);
                                    }
                                }
                            }
                        }

                        // Only payments whose dn:paid text is exactly true count. Each one becomes
                        // an AnzahlungManual whose gross amount is added to Anzahlungsbetrag; for
                        // example, paid payments of 10.00 and 5.50 give 15.50.
                        orderNode.SelectNodes("dn:payments/dn:payment", xmlNamespaceManager).ForEach<XmlNode>(payment =>
                        {
                            var isPaid = payment.ReadXmlNodeString("dn:paid");
                            if (isPaid == "true")
                            {
                                AnzahlungManual anzahlung = new AnzahlungManual();

                                //Betrag
                                anzahlung.Betrag = payment.ReadXmlNodeString("dn:settlement/dn:gross").ToDecimal();

                                bestellung.Anzahlungsbetrag += anzahlung.Betrag;

                                //FremdInfos
                                XmlNode paymentType = payment.SelectSingleNode("dn:method", xmlNamespaceManager);
                                // The method's type and source attributes become one FremdInfoSet
                                // entry, and the data element's transaction id and mail fields
                                // become two more, each with its trimmed source.
                                anzahlung.FremdInfoSet.Add("OrderPaymentMethod", paymentType.ReadXmlNodeString("@dn:type").Trim(), paymentType.ReadXmlNodeString("@dn:source").Trim());

                                XmlNode paymentData = payment.SelectSingleNode("dn:data", xmlNamespaceManager);
                                anzahlung.FremdInfoSet.Add("OrderPaymentDataID", paymentData.ReadXmlNodeString("dn:paypal_transaction_id").Trim(), paymentData.ReadXmlNodeString("dn:paypal_transaction_id_source").Trim());
                                anzahlung.FremdInfoSet.Add("OrderPaymentDataDetails", paymentData.ReadXmlNodeString("dn:paypal_mail").Trim(), paymentData.ReadXmlNodeString("dn:paypal_mail_source").Trim());
                                bestellung.Anzahlungen.Add(anzahlung);

                                // Notiz gets the payment type with no separator before it.
                                // Kurzbezeichnung is the trimmed type cut to at most 40
                                // characters, and with several paid payments the last one wins.
                                bestellung.Notiz += string.Format("Zahlungstyp: {0}", paymentType.ReadXmlNodeString("@dn:type").Trim());
                                bestellung.Kurzbezeichnung = paymentType.ReadXmlNodeString("@dn:type").Trim().Substring(0, Math.Min(paymentType.ReadXmlNodeString("@dn:type").Trim().Length, 40));
                            }
                        });

                        // One Zahlung carries the total of the paid down payments. It is added
                        // unless the order payment status is NOT_YET_DUE, so 15.50 paid under any
                        // other status adds a Zahlung of 15.50.
                        var zahlungstyp = new Zahlung();
                        zahlungstyp.Betrag = bestellung.Anzahlungsbetrag;

                        var zahlungStatus = orderNode.SelectSingleNode("dn:order_status/dn:order_payment_status", xmlNamespaceManager).ReadXmlNodeString();
                        if (zahlungStatus != "NOT_YET_DUE")
                            bestellung.Zahlungen.Add(zahlungstyp);

                        // Preisliste is set only when this setting is non-empty; Convert.ToInt32
                        // throws on non-numeric text, while 3 sets it to 3.
                        var preisList = eCommerce.eCommerceGearVariables.Variable("mpde.checkout.price.list");
                        if (preisList.Length > 0)
                        {
                            bestellung.Preisliste = Convert.ToInt32(preisList);
                        }

                        Bestellungen.Add(bestellung);
                    }
                }
            }

        }

        /// <summary>
        /// Builds an address of type T from the order's customer element alone, so billing and
        /// delivery addresses get identical fields. Lieferadresse gets address type ol, and any
        /// other T gets dr.
        /// </summary>
        private static T GetAnschrift<T>(XmlNode order, XmlNamespaceManager xmlNamespaceManager) where T : Anschrift, new()
        {
            var addressType = (typeof(T) == typeof(Lieferadresse)) ? "ol" : "dr";

            var titleNode = order.SelectSingleNode("dn:customer/dn:form_of_address", xmlNamespaceManager);
            var firstNameNode = order.SelectSingleNode("dn:customer/dn:first_name", xmlNamespaceManager);
            var companyNode = order.SelectSingleNode("dn:customer/dn:company", xmlNamespaceManager);
            var lastNameNode = order.SelectSingleNode("dn:customer/dn:last_name", xmlNamespaceManager);
            var streetNode = order.SelectSingleNode("dn:customer/dn:address/dn:street", xmlNamespaceManager);
            var specialNode = order.SelectSingleNode("dn:customer/dn:address/dn:part_of_building", xmlNamespaceManager);
            var streetAdditionalNode = order.SelectSingleNode("dn:customer/dn:address/dn:line1", xmlNamespaceManager);
            var cityNode = order.SelectSingleNode("dn:customer/dn:address/dn:city", xmlNamespaceManager);
            var codeNode = order.SelectSingleNode("dn:customer/dn:address/dn:zip", xmlNamespaceManager);
            var emailNode = order.SelectSingleNode("dn:customer/dn:email", xmlNamespaceManager);
            var countryNode = order.SelectSingleNode("dn:customer/dn:address/dn:country", xmlNamespaceManager);
            var phoneNode = order.SelectSingleNode("dn:customer/dn:telephone", xmlNamespaceManager);
            var phoneAreaNode = order.SelectSingleNode("dn:customer/dn:address/dn:telephone/dn:area", xmlNamespaceManager);
            var phoneCountryNode = order.SelectSingleNode("dn:customer/dn:address/dn:telephone/dn:country", xmlNamespaceManager);


            var houseNumberNode = order.SelectSingleNode("dn:customer/dn:address/dn:housenumber", xmlNamespaceManager);
            var houseNumberAdditionNode = order.SelectSingleNode("dn:customer/dn:address/dn:housenumber_ext", xmlNamespaceManager);

            // Title, first name, last name, street, house number, zip and city are read without a
            // null check and so must be present. Company, building part, house-number suffix,
            // email, country and area code are optional.
            var anrede = titleNode.InnerText;
            var vorname = firstNameNode.InnerText;
            var nachname = lastNameNode.InnerText;
            var company = companyNode != null ? companyNode.InnerText : "";

            var address = new T();
            address.KundennummerKreditor = null;
            address.Ansprechpartner = string.Format("{0} {1} {2}", anrede, vorname, nachname);
            address.Anrede = string.Format("{0} {1} {2}", anrede, vorname, nachname);
            address.Firma = company;

            // Telefonnummer
            var phone = "";
            // The phone number is the area code followed directly by the customer telephone; for
            // example, area 030 and number 1234567 give 0301234567, and both missing give an empty
            // string.
            if (phoneAreaNode != null)
            {
                phone += phoneAreaNode.InnerText;
            }
            if (phoneNode != null)
            {
                phone += phoneNode.InnerText;
            }

            address.AdressTyp = addressType;
            // These assignments overwrite the ones made right after construction. The contact
            // person now ends with the company, giving "title first last company", or a trailing
            // space when there is no company.
            address.Ansprechpartner = string.Format("{0} {1} {2} {3}", anrede, vorname, nachname, company);
            address.Anrede = string.Format("{0} {1} {2}", anrede, vorname, nachname);
            address.Firma = company;
            address.Strasse = streetNode.InnerText;
            address.Adresszusatz = (specialNode != null) ? specialNode.InnerText : "";
            // The house-number suffix is appended without a space, so 12 and a give 12a.
            address.StrasseNr = (houseNumberAdditionNode != null) ? houseNumberNode.InnerText + houseNumberAdditionNode.InnerText : houseNumberNode.InnerText;
            address.PLZ = codeNode.InnerText;
            address.Ort = cityNode.InnerText;

            address.EMail = (emailNode != null) ? emailNode.InnerText : "";
            // Country falls back to a fixed code when the element is missing, just as email falls
            // back to an empty string.
            address.Land = (countryNode != null) ? countryNode.InnerText : "DI";
            address.Telefon = phone;

            return address;
        }

        private static Storno GetStorno(XmlNode order, XmlNamespaceManager xmlNamespaceManager, Bestellung bestellung)
        {

            var storno = new Storno();
            storno.AddLogSafe("Cronjob: Storno per HTTP von {0} geladen.", typeof(OrdersResponse).Name);

            var shopBestellungsId = order.ReadXmlNodeString("dn:global/@dn:orderno", xmlNamespaceManager).ToString();
            storno.Bestellung = bestellung;

            storno.ShopBestellungID = shopBestellungsId;
            storno.Kundennummer = order.ReadXmlNodeString("dn:customer/dn:custno", xmlNamespaceManager).ToString();

            // The date is handled as for the order: it is parsed with DateTime.Parse and then
            // passed with DateTime.Now to GeneralHelper.GetFirstRealDate.
            var datum = DateTime.Parse(order.ReadXmlNodeString("dn:date_bought/dn:date", xmlNamespaceManager).ToString());
            storno.DatumStorno = (DateTime?)GeneralHelper.GetFirstRealDate(new object[] { datum, DateTime.Now });

            var detail = new StornoDetail();
            // Exactly one detail is added, taken from the first dn:item child. Its fields are read
            // through SelectSingleNode and InnerText, so each must exist, and Convert.ToInt32
            // throws on a non-numeric amount.
            var itemNode = order.SelectSingleNode("dn:item", xmlNamespaceManager);
            detail.ShopBestellungID = shopBestellungsId;
            detail.ShopArtikelID = itemNode.SelectSingleNode("dn:productno_label", xmlNamespaceManager).InnerText;
            detail.SKU = itemNode.SelectSingleNode("dn:productno", xmlNamespaceManager).InnerText;
            detail.Anzahl = Convert.ToInt32(itemNode.SelectSingleNode("dn:amount", xmlNamespaceManager).InnerText);
            detail.ArtNr = null;
            detail.Bezeichnung = itemNode.SelectSingleNode("dn:desc_short", xmlNamespaceManager).InnerText;
            detail.Angebotsnummer = itemNode.SelectSingleNode("dn:api_offer_key", xmlNamespaceManager).InnerText;
            storno.Details.Add(detail);
            return storno;
        }
    }
}
