/*
 * Models the XML document that asks for the status of earlier asynchronous requests: a header plus
 * one getRequestStatus element per query. Callers create the object, set Header, and call Add once
 * per request id. XmlSerializer then writes each RequestStatusQuery as a repeated element with
 * requestId and onlyStatus children.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using Draderel.Common.Settings.Access;

using System.Windows.Forms;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlRootAttribute("asynchronousStatusRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/asynchronous")]
    public class AsyncStatusRequest {
        
        private Header header;
        
        private System.Collections.Generic.List<RequestStatusQuery> getRequestStatuses;
        
        /// <summary>
        /// The list is created up front so that Add can append without a null check. XmlSerializer
        /// also needs this public parameterless constructor.
        /// </summary>
        public AsyncStatusRequest() {
            this.GetRequestStatuses = new List<RequestStatusQuery>();
        }
        public AsyncStatusRequest(MeinPaketAccess access) {
            this.GetRequestStatuses = new List<RequestStatusQuery>();
        }
        /// <summary>
        /// Duplicates are not filtered, so adding the same id twice emits two getRequestStatus
        /// elements.
        /// </summary>
        public void Add(string requestId, bool onlyStatus) {
            this.GetRequestStatuses.Add(new RequestStatusQuery { OnlyStatus = onlyStatus, RequestId = requestId });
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
        /// With no array attribute, each list item becomes a sibling getRequestStatus element
        /// directly under the root, with no wrapping container element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("getRequestStatus")]
        public System.Collections.Generic.List<RequestStatusQuery> GetRequestStatuses {
            get {
                return this.getRequestStatuses;
            }
            set {
                this.getRequestStatuses = value;
            }
        }
    }

    public class RequestStatusQuery {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "requestId")]
        public string RequestId { get; set; }

        /// <summary>
        /// Serialized as the XML boolean text true or false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "onlyStatus")]
        public bool OnlyStatus { get; set; }
        
    }
}
