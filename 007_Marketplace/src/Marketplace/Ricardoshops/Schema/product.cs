/*
 * XmlSerializer classes for Ricardoshops product data. Property names become element names as
 * written, and attributes choose XML attributes or element text. An entry holds either a plain
 * value or a list of locale-tagged translations, and each translation writes its content as a
 * CDATA section.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Draderel.Marketplace.Ricardoshops.Schema.product {
    public class entry {
        public entry() { }
        public entry(string value) { this.value = value; }
        public entry(Locale locale, string translation) { this.translation = new List<translation> { new translation(locale, translation) }; }

        /// <summary>
        /// With IsNullable false, a null value or translation is left out instead of written as a
        /// nil element, so each constructor's entry emits only the child it sets.
        /// </summary>
        [XmlElement(IsNullable = false)]
        public string value { get; set; }

        [XmlElement(IsNullable = false)]
        public List<translation> translation { get; set; }
    }

    public class deliveryCosts {
        private string _currency;

        [XmlAttribute]
        public string currency { get { return this._currency; } set { this._currency = value; } }

        [XmlText]
        public string Text;
    }

    public class Taxes {
        public Tax tax { get; set; }
    }

    public class Price {
        [XmlAttribute]
        public string currency { get; set; }

        public string value { get; set; }
        public string originalPrice { get; set; }

        public string absoluteDiscount { get; set; }
        public string relativeDiscount { get; set; }
    }

    public class Categories {
        public string category { get; set; }
    }

    public class translation {
        public translation() { }
        public translation(string content) { this.content = content; }
        public translation(Locale locale) { this.locale = locale; }
        public translation(Locale locale, string content) { this.locale = locale; this.content = content; }

        [XmlAttribute]
        public Locale locale { get; set; }

        [XmlIgnore]
        public string content { get; set; }

        [XmlText]
        public System.Xml.XmlNode[] CDataContent {
            // Each get wraps content in a new CDATA section. On read only the first node's Value
            // is kept, and a null or empty array gives null.
            get { return new System.Xml.XmlNode[] { new System.Xml.XmlDocument().CreateCDataSection(this.content) }; }
            set { this.content = (value == null || value.Length == 0) ? null : value[0].Value; }
        }
    }
}
