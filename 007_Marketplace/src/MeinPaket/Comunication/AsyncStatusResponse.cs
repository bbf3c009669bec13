/*
 * Parses the reply to an asynchronous status request. The reply holds one getRequestStatusResponse
 * element with the request id and its status text, and the helper methods read those two values
 * straight from that element.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

using System.Windows.Forms;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlRootAttribute("asynchronousStatusResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/asynchronous")]
    public class AsyncStatusResponse {
        
        private RequestStatusResponse requestStatus;
        
        [System.Xml.Serialization.XmlElementAttribute("getRequestStatusResponse")]
        public RequestStatusResponse RequestStatus {
            get {
                return this.requestStatus;
            }
            set {
                this.requestStatus = value;
            }
        }

        /// <summary>
        /// Throws NullReferenceException when the reply had no getRequestStatusResponse element,
        /// because RequestStatus is then null.
        /// </summary>
        public string GetRequestId() {
            return RequestStatus.RequestId;
        }

        /// <summary>
        /// Returns the status as raw text, with no conversion or checking.
        /// </summary>
        public string GetRequestStatus() {
            return RequestStatus.Status;
        }
    }
    /// <summary>
    /// The id and status are mapped from child elements, not attributes.
    /// </summary>
    public class RequestStatusResponse {
        
        private string requestId;
        
        private string status;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "requestId")]
        public string RequestId {
            get {
                return this.requestId;
            }
            set {
                this.requestId = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "status")]
        public string Status {
            get {
                return this.status;
            }
            set {
                this.status = value;
            }
        }
    }
}
