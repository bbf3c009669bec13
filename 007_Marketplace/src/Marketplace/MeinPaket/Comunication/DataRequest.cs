/*
 * Models the XML request for account data, here quota information: a header in the common
 * namespace plus a quotaRequest element. QuotaRequest has no members, so setting it writes an
 * empty element whose presence alone says what is asked for.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

using System.Windows.Forms;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlRootAttribute("dataRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/data")]
    public class DataRequest {
        
        private Header header;
        
        private QuotaRequest quotaRequest;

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
        /// If this is left null, XmlSerializer omits the quotaRequest element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("quotaRequest")]
        public QuotaRequest QuotaRequest {
            get {
                return this.quotaRequest;
            }
            set {
                this.quotaRequest = value;
            }
        }
    }

    public class QuotaRequest {
    }
}
