/*
 * Turns a marketplace order read from JSON into the internal order model. Newtonsoft fills
 * HitmeisterBestellung, with its buyer, addresses and seller units, from the snake_case JSON names
 * in the attributes. ToBestellung copies these onto a Bestellung together with shop and payment
 * settings, then calls SellerUnit.ToArtikel once per unit to add the line items. ToArtikel derives
 * the tax rate from gross and net revenue. When the shop imports article numbers by EAN, it looks
 * the article up in each connected Wawi before falling back to marketplace fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Draderel;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Utils.Extensions;

namespace Draderel.Marketplace.Hitmeister.Exchange
{
    public partial class HitmeisterBestellung
    {
        /// <summary>
        /// Timestamps stay strings here and are parsed only when the order is converted.
        /// </summary>
        [JsonProperty(PropertyName = "id_order")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "ts_created")]
        public string Created { get; set; }

        [JsonProperty(PropertyName = "buyer")]
        public Buyer Buyer { get; set; }

        [JsonProperty(PropertyName = "seller_units")]
        public List<SellerUnit> SellerUnits { get; set; }

        [JsonProperty(PropertyName = "billing_address")]
        public Address BillingAddress { get; set; }

        [JsonProperty(PropertyName = "shipping_address")]
        public Address ShippingAddress { get; set; }

        /// <summary>
        /// Reads Created, Buyer, both addresses and SellerUnits, so all of them must be set by the
        /// JSON before this is called.
        /// </summary>
        public Bestellung ToBestellung(DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings, HitmeisterShopSettings hitmeisterShopSettings)
        {
            var bestellung = new Bestellung();
            bestellung.KindOfShop = global::Draderel.Shopsystem.EKindOfShop.Hitmeister;
            bestellung.ExterneBestellnummer = OrderId;
            // DateTime.Parse follows the current thread culture and throws if the text cannot be
            // read as a date.
            bestellung.Bestelldatum = DateTime.Parse(Created);
            bestellung.Externkunde = Buyer.Email;
            bestellung.KundeIdExtern = Buyer.IdBuyer.ToString();
            bestellung.Addresse = BillingAddress.ToAddresse();
            // Replace strips every "_S" in the id, so a shipping id "123_S" becomes "123" and then
            // matches a billing id "123".
            var shippingAddressId = ShippingAddress.AddressId.Replace("_S", "");
            // When the ids match, the delivery address is the same object as the billing address
            // rather than a second conversion.
            if (BillingAddress.AddressId != shippingAddressId)
                bestellung.Lieferadresse = ShippingAddress.ToAddresse();
            else
                bestellung.Lieferadresse = bestellung.Addresse;

            // With no guest group configured, FirstOrDefault leaves the customer group at its
            // default value.
            bestellung.KundenGruppe = shopSettings.Guest.FirstOrDefault();
            bestellung.Zahlungsart_Flags |= EZahlungsart.MKP;
            // Shipping is the sum over all units, e.g. two units with rates 490 and 0 give 490.
            bestellung.Versandkosten = SellerUnits.Sum(unit => unit.ShippingRate);
            bestellung.Zahlungsabschlagpercent = Convert.ToDecimal(shop.zahlungsarten.erhaltenenWert);
            bestellung.Zahlungsabschlagabsolut = Convert.ToDecimal(shop.zahlungsarten.aufpreis);


            // Each seller unit becomes its own line with quantity 1, so two units of one item
            // yield two lines.
            foreach (var unit in SellerUnits)
            {
                var artikel = unit.ToArtikel(unicorn, shop);
                bestellung.Artikel.Add(artikel);
            }
            return bestellung;
        }
    }

    public class Item
    {
        [JsonProperty(PropertyName = "id_item")]
        public int IdItem { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "eans")]
        public List<string> Eans { get; set; }
    }

    public class Buyer
    {
		[JsonProperty(PropertyName = "id_buyer")]
        public int IdBuyer { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }
    }

    public partial class SellerUnit
    {
        [JsonProperty(PropertyName = "id_order_unit")]
        public long OrderUnitId { get; set; }

        [JsonProperty(PropertyName = "id_order")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "ts_created")]
        public string Created { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "price")]
        public int Price { get; set; }

        [JsonProperty(PropertyName = "id_offer")]
        public string OfferId { get; set; }

        [JsonProperty(PropertyName = "revenue_gross")]
        public int RevenueGross { get; set; }

        [JsonProperty(PropertyName = "revenue_net")]
        public int RevenueNet { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "unit_condition")]
        public string UnitCondition { get; set; }

        [JsonProperty(PropertyName = "delivery_time")]
        public string DeliveryTime { get; set; }

        [JsonProperty(PropertyName = "delivery_time_expires")]
        public string DeliveryTimeExpires { get; set; }

        [JsonProperty(PropertyName = "shipping_rate")]
        public int ShippingRate { get; set; }

        [JsonProperty(PropertyName = "item")]
        public Item Item { get; set; }


        public Artikel ToArtikel(DatabaseConnector unicorn, UShop shop)
        {
            var artikel = new Artikel();
            artikel.Preis = Price;
            artikel.Bruttopreis = RevenueGross;
            // The gross/net ratio gives the rate, e.g. 1190 and 1000 give 119 % 100 = 19.
            // Convert.ToInt32 rounds rather than truncates, so 119.9 becomes 20.
            artikel.Steuersatz = Convert.ToInt32(((double)RevenueGross * 100 / RevenueNet) % 100);
            var foundFromEan = false;
            if (shop.gibtImportArtikelnummer == WawiEntitiesExtensions.enumImportArtikelnummer.EAN)
            {
                // The callback runs once per Wawi and only the first EAN is matched. A later Wawi
                // that also finds the article overwrites the id set by an earlier one.
                unicorn.WawiBroker.ForWawiAll(wawi =>
                {
                    if (wawi.IsNewWawi)
                    {
                        var entRarity =
                                wawi.NewTable.TArtikel.Where(tEAN => tEAN.CIdentCode == Item.Eans.First()).Select(tArtikel => tArtikel.KArtikel).FirstOrDefault();
                        // FirstOrDefault yields 0 when no row has this EAN, so 0 means not found.
                        if (entRarity != 0)
                        {
                            artikel.ProduktIdExtern = entRarity.ToString();
                            foundFromEan = true;
                        }
                    }
                    else
                    {
                        var entRarity =
                                wawi.WawiTable.TArtikel2.Where(tEAN => tEAN.CIdentCode == Item.Eans.First()).Select(tArtikel => tArtikel.KArtikel).FirstOrDefault();
                        if (entRarity != 0)
                        {
                            artikel.ProduktIdExtern = entRarity.ToString();
                            foundFromEan = true;
                        }
                    }

                });
            }

            // Without an EAN hit, the stock-unit setting decides between the marketplace item id
            // and the unit condition text.
            if (!foundFromEan)
                artikel.ProduktIdExtern = shop.lagerbestand.veWawiProArtikelId == WawiEntitiesExtensions.enumBestandVE.Artikel ? Item.IdItem.ToString() : UnitCondition;

            // The order unit id serves as both external article id and article number, tying each
            // line to one marketplace unit.
            artikel.ArtikelIdExtern = OrderUnitId.ToString();
            artikel.ArtikelnummerExtern = OrderUnitId.ToString();
            artikel.Beschreibung = Item.Title;
            artikel.Menge = 1;
            return artikel;
        }
    }
}
