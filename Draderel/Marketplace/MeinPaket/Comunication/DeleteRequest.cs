using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     The deletion of products at MeinPaket: an upload that holds only their deletions.
    /// </summary>
    [XmlRoot(ElementName = "uploadRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public class DeleteRequest
    {
        [XmlElement(ElementName = "header", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public Header Header { get; set; }

        /// <summary>The numbers (MeinPaket's product ids) of the articles to delete.</summary>
        [XmlIgnore]
        public List<string> ArtikelNummer { get; } = new List<string>();

        [XmlElement(ElementName = "deletions")]
        public Deletions Deletions
        {
            get { return new Deletions { ProductDeletion = ArtikelNummer.Select(n => new ProductDeletion { ProductId = n }).ToList() }; }
            set { }
        }
    }
}
