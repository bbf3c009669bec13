using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Settings.Shops;
using Draderel.Utils;

namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     The article as the Hitmeister file upload takes it, and an order's line item as the connector keeps it.
    /// </summary>
    public partial class HitmeisterCreateArtikel
    {
        public string id;
        public string sku;
        public string desc;
        public string fulfillment_type;
        public string price;
        public string allegroFolder;
        public string name;
        public string street;
        public string zip;
        public string city;
        public string country;
        public string company;
        public string payment_method;
        public string payment_fee;
        public string payment_transfer_id;
        public string main_order_number;
        public string purchase_date;
        public int quantity;
        public string uid;
        public string email;
        public string fee;
        public string fee2;
        public string total_paid_to_customer;
        public string delivery_date;
        public string cashondelvery;

        /// <summary>The article as the shop's file upload offers it.</summary>
        public HitmeisterCreateArtikel(Interface.Artikel artikel, HitmeisterShopSettings settings)
        {
            this.sku = artikel.Artikelnummer;
            this.UnitId = artikel.Artikelnummer;
            this.Ean = ApiRequest.FirstOfMultiple(artikel.EAN);
            this.name = artikel.Name;
            this.desc = artikel.Description;
            this.price = artikel.VK.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            this.quantity = (int)System.Math.Max(0, artikel.Menge - artikel.MindestBestand);
            this.Condition = "new";
            this.DeliveryTime = (artikel.Lieferzeit > 0 ? artikel.Lieferzeit : settings.DefaultLieferzeit).ToString();
            this.ShippingGroup = artikel.Versandklasse;
        }

        /// <summary>The article's line of the upload file (<c>;</c> between the values).</summary>
        /// <param name="header">With the line of column names before it.</param>
        /// <param name="quote">With each value in double quotes.</param>
        /// <param name="lineBreak">With a line break after it.</param>
        public string ToString(bool header, bool quote, bool lineBreak)
        {
            var columns = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ean", Ean),
                new KeyValuePair<string, string>("sku", sku),
                new KeyValuePair<string, string>("title", name),
                new KeyValuePair<string, string>("description", desc),
                new KeyValuePair<string, string>("price", price),
                new KeyValuePair<string, string>("quantity", quantity.ToString()),
                new KeyValuePair<string, string>("condition", Condition),
                new KeyValuePair<string, string>("delivery_time", DeliveryTime),
                new KeyValuePair<string, string>("shipping_group", ShippingGroup),
            };
            System.Func<string, string> value = v => quote ? "\"" + (v ?? string.Empty).Replace("\"", "\"\"") + "\"" : (v ?? string.Empty).Replace(";", ",");
            string line = string.Join(";", columns.Select(c => value(c.Value)));
            if (header)
            {
                line = string.Join(";", columns.Select(c => value(c.Key))) + "\n" + line;
            }
            return lineBreak ? line + "\n" : line;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>The line item of the order for the article of the order.</summary>
        public HitmeisterCreateArtikel Update(HitmeisterProduct product)
        {
            this.sku = product.sku;
            this.Ean = product.ean;
            this.price = product.price;
            this.desc = product.desc;
            return this;
        }
    }
}
