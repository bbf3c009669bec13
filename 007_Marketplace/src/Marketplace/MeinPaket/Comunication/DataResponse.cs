/*
 * Reads the reply to a data request and looks up quota figures in it. XmlSerializer fills
 * RestrictedServices from the quotaData wrapper, with one restrictedService item per service
 * carrying its name and counters as attributes. GetQuota then finds an entry by name and returns
 * its single-request allowance, and GetUploadQuota applies this to the upload entry.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq;

using System.Windows.Forms;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlRootAttribute("dataResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/data")]
    public class DataResponse {
        
        private System.Collections.Generic.List<RestrictedService> restrictedServices;
        
        [System.Xml.Serialization.XmlArrayAttribute("quotaData")]
        public System.Collections.Generic.List<RestrictedService> RestrictedServices {
            get {
                return this.restrictedServices;
            }
            set {
                this.restrictedServices = value;
            }
        }

        public int? GetUploadQuota() {
            return this.GetQuota("upload");
        }

        /// <summary>
        /// Returns null rather than zero when the list is missing or no entry matches, so callers
        /// can tell an absent quota from a used-up one. Null entries are skipped, the name match is
        /// exact and case-sensitive, and with duplicate names the first one wins. For example, with
        /// entries download then upload, key upload returns the second entry's
        /// AvailableSingleRequest.
        /// </summary>
        public int? GetQuota(string key) {
            if (this.RestrictedServices == null) {
                return null;
            }
            RestrictedService service = this.RestrictedServices.FirstOrDefault(s => s != null && s.Name == key);
            if (service == null) {
                return null;
            }
            return service.AvailableSingleRequest;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "restrictedService")]
    public class RestrictedService {
        
        private string name;
        
        private int availableSingleRequest;
        
        private int availableConcurrentRequest;

        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        /// <summary>
        /// An attribute that is missing from the reply leaves this at 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("availableSingleRequest")]
        public int AvailableSingleRequest {
            get {
                return this.availableSingleRequest;
            }
            set {
                this.availableSingleRequest = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("availableConcurrentRequest")]
        public int AvailableConcurrentRequest {
            get {
                return this.availableConcurrentRequest;
            }
            set {
                this.availableConcurrentRequest = value;
            }
        }
    }
}
