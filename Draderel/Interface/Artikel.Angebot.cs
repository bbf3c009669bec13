using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     What a marketplace offer of the article says: price, shipping class, delivery time, codes; and the order data
    ///     an article of an order carries.
    /// </summary>
    public partial class Artikel
    {
        [JsonProperty("VersandInfo")]
        private string versandInfo;

        [JsonProperty("VStatus")]
        private string vStatus;

        /// <summary>The article a variation belongs to; null for an article of its own.</summary>
        public Artikel Vater { get; set; }

        /// <summary>Whether the variation leads its article (its data stands for the article).</summary>
        public bool IstLeitvariante { get; set; }

        /// <summary>The gross sales price.</summary>
        public double VK { get; set; }

        public double Einkaufspreis { get; set; }

        /// <summary>The VAT rate, in percent.</summary>
        public double MwSt { get; set; }

        public string Versandklasse { get; set; }

        /// <summary>The stock kept back: only what is above it is offered.</summary>
        public decimal MindestBestand { get; set; }

        /// <summary>Delivery time in days.</summary>
        public int Lieferzeit { get; set; }

        /// <summary>The manufacturer's numbers of the article, one or more (separated as in <see cref="EAN"/>).</summary>
        public string Herstellernummer { get; set; }

        public List<ArtikelAttributWert> AttributeValues { get; set; } = new List<ArtikelAttributWert>();

        /// <summary>Whether the article goes to the marketplace by file upload (SFTP) as well.</summary>
        public bool TrySfpt { get; set; }

        /// <summary>The order at the marketplace the article of an order belongs to (its id as JSON text).</summary>
        public string ZLKID { get; set; }

        /// <summary>The article with its base data (names, texts, manufacturer, pictures).</summary>
        [JsonIgnore]
        public ArtikelBase ArtikelBase => this;

        /// <summary>A new article, filled step by step.</summary>
        public static ArtikelBuilder New()
        {
            return new ArtikelBuilder();
        }

        /// <summary>Sets the shipping note of the article.</summary>
        public void VersandInfo(string text)
        {
            versandInfo = text;
        }

        /// <summary>The shipping note of the article.</summary>
        public string VersandInfo()
        {
            return versandInfo;
        }

        /// <summary>Sets the state the article's order is in at the marketplace.</summary>
        public void UpdateVStatus(string status)
        {
            vStatus = status;
        }

        public string VStatus()
        {
            return vStatus;
        }

        /// <summary>Changes the article and hands it back.</summary>
        public Artikel Update(Action<Artikel> update)
        {
            update(this);
            return this;
        }
    }
}
