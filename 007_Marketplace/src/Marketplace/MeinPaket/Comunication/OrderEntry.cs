/*
 * Binds one order line from XML, covering product identifiers, name, quantity, and base and total
 * prices, with each price read through Price.
 */
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication {
    public class OrderEntry {
        /// <summary>
        /// These three identifiers are read from the common schema namespace, while the other
        /// elements here name no namespace.
        /// </summary>
        [XmlElement("productId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ProductId { get; set; }

        [XmlElement("meinPaketId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string MeinPaketId { get; set; }

        [XmlElement("ean", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string Ean { get; set; }

        [XmlElement("name")]
        public string Name { get; set; }

        /// <summary>
        /// Held as a long, so a fractional quantity in the XML fails deserialization.
        /// </summary>
        [XmlElement("quantity")]
        public long Quantity { get; set; }

        [XmlElement("basePrice")]
        public Price BasePrice { get; set; }

        [XmlElement("totalPrice")]
        public Price TotalPrice { get; set; }
	}
}
