/*
 * Root of the upload reply in the products namespace, which splits the returned entries into
 * confirmations and errors.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlRoot(ElementName = "uploadResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public partial class UploadResponse
    {
        /// <summary>
        /// XmlElement on a list maps repeated confirmation elements that sit directly under the
        /// root, with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "confirmation")]
        public List<UploadConfirmation> Confirmations { get; set; }

        [XmlElement(ElementName = "error")]
        public List<UploadError> Errors { get; set; }
    }
}
