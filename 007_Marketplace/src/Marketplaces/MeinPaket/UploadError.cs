/*
 * Holds one error entry from an upload response: the error code and message text, plus whichever
 * of the same five item elements a confirmation carries are present.
 */
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    public partial class UploadError {
        /// <summary>
        /// Read-only and always 0. XmlSerializer handles only public read/write properties, so this
        /// value is never read from or written to the XML.
        /// </summary>
        public int ErrorId {
            get {
                return 0;
            }
        }

        [XmlElement(ElementName = "errorCode")]
        public string ErrorCode { get; set; }

        [XmlElement(ElementName = "errorMessage")]
        public string ErrorMessage { get; set; }

        [XmlElement(ElementName = "productDescription")]
        public ProductDescription ProductDescription { get; set; }

        [XmlElement(ElementName = "productOffer")]
        public ProductOffer ProductOffer { get; set; }

        [XmlElement(ElementName = "category")]
        public Category Category { get; set; }

        [XmlElement(ElementName = "categoryDeletion")]
        public CategoryDeletion CategoryDeletion { get; set; }

        [XmlElement(ElementName = "productDeletion")]
        public ProductDeletion ProductDeletion { get; set; }
    }
}
