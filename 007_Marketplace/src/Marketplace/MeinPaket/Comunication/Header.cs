/*
 * Carries the credentials and context sent at the top of each request as the child elements login,
 * password, language and multiplierId. The request classes each place it in the common namespace
 * through their own Header property, so this type defines only the element contents. Values are
 * set one at a time through the properties.
 */
using System.Xml.Serialization;


using System.Windows.Forms;
using Draderel.Common.Settings.Access;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "header")]
    public class Header {
        
        private string login;
        
        private string password;
        
        private string language;
        
        private string multiplierId;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public Header() {
        }
        public Header(MeinPaketAccess access) {
        }
        /// <summary>
        /// Each property that is left null is omitted from the serialized header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "login")]
        public string Login {
            get {
                return this.login;
            }
            set {
                this.login = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "password")]
        public string Password {
            get {
                return this.password;
            }
            set {
                this.password = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "language")]
        public string Language {
            get {
                return this.language;
            }
            set {
                this.language = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "multiplierId")]
        public string MultiplierId {
            get {
                return this.multiplierId;
            }
            set {
                this.multiplierId = value;
            }
        }
    }
}
