/*
 * Holds the parsed download reply and converts it into the application's own Artikel and Kategorie
 * objects. Product offers arrive inside a productOffers wrapper, while categories are repeated
 * category elements directly under the root. Each Get method maps its list item by item through
 * Copy, keeping the order.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using Draderel.Interface;

using System.Windows.Forms;
using System.ComponentModel;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlRootAttribute("downloadResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public class DownloadResponse {
        
        private System.Collections.Generic.List<ProductOffer> productOffers;
        
        private System.Collections.Generic.List<Category> categories;

        [System.Xml.Serialization.XmlArrayAttribute("productOffers")]
        public System.Collections.Generic.List<ProductOffer> ProductOffers {
            get {
                return this.productOffers;
            }
            set {
                this.productOffers = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("category")]
        public System.Collections.Generic.List<Category> Categories {
            get {
                return this.categories;
            }
            set {
                this.categories = value;
            }
        }

        /// <summary>
        /// Throws ArgumentNullException when the reply had no productOffers element, because the
        /// list then stays null and Select runs on it.
        /// </summary>
        public System.Collections.Generic.List<Artikel> GetArtikel() {
            return this.ProductOffers.Select(art => new Artikel().Copy(art)).ToList();
        }

        /// <summary>
        /// Behaves the same way for categories: an empty list yields an empty result, and a null
        /// list throws.
        /// </summary>
        public System.Collections.Generic.List<Kategorie> GetKategorien() {
            return this.Categories.Select(cat => new Kategorie().Copy(cat)).ToList();
        }
    }
}
