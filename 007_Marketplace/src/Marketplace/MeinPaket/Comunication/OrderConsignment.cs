/*
 * Binds a consignment XML element to a consignment identifier and its status, both kept as plain
 * strings.
 */
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    [XmlType(TypeName = "consignment")]
    public class OrderConsignment {
        [XmlElement(ElementName = "consignmentId")]
        public string ConsignmentId { get; set; }

        [XmlElement(ElementName = "consignmentStatus")]
        public string ConsignmentStatus { get; set; }
    }
}
