/*
 * Models the XML request for downloading product offers and the catalog structure: a header in the
 * common namespace, a getProductOffers element and a catalogstructure text element. Callers fill
 * Header, ProductOfferQuery and Catalogstructure through the properties before serializing.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Draderel.Common.Settings.Access;

using System.Windows.Forms;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlRootAttribute("downloadRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public class DownloadRequest {
        
        private Header header;
        
        private ProductOfferQuery productOfferQuery;

        private string catalogstructure;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public DownloadRequest() {
        }
        
        public DownloadRequest(MeinPaketAccess access) {
        }

        public DownloadRequest(MeinPaketAccess access, string catalogstructure) {

        }
        
        [System.Xml.Serialization.XmlElementAttribute("header", Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public Header Header {
            get {
                return this.header;
            }
            set {
                this.header = value;
            }
        }
        
        /// <summary>
        /// ProductOfferQuery has no members. A non-null value therefore writes an empty
        /// getProductOffers element, and null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("getProductOffers")]
        public ProductOfferQuery ProductOfferQuery {
            get {
                return this.productOfferQuery;
            }
            set {
                this.productOfferQuery = value;
            }
        }
        /// <summary>
        /// Written as element text; when the value is null, the element is left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("catalogstructure")]
        public string Catalogstructure {
            get {
                return this.catalogstructure;
            }
            set {
                this.catalogstructure = value;
            }
        }
    }

    public class ProductOfferQuery {
    }
}
