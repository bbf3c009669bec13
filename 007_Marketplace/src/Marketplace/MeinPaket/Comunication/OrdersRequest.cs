/*
 * Defines the XmlSerializer shape of an orders query request. The root queryRequest element
 * carries a header from the common namespace and repeated orders elements. Each orders element
 * holds flags, order ids, a date range and a status filter.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Draderel.Common.Settings.Access;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlRoot(ElementName = "queryRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class OrdersRequest
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the type.
        /// </summary>
        public OrdersRequest() { }

        public OrdersRequest(MeinPaketAccess access) { }

        [XmlElement(ElementName = "header", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public Header Header { get; set; }

        /// <summary>
        /// XmlElement on a list writes one orders element per entry directly under the root, with
        /// no wrapping element.
        /// </summary>
        [XmlElement(ElementName = "orders")]
        public List<Orders> Orders { get; set; }

        public void Add(bool getEmail, bool additionalInfos, DateTime dateFrom, DateTime dateTo, string orderStatus) { }

        public void Add(bool getEmail, bool additionalInfos, string orderId) { }
    }

    public class Orders
    {
        /// <summary>
        /// Written as an attribute, so a false value is still emitted.
        /// </summary>
        [XmlAttribute(AttributeName = "getEmail")]
        public bool GetEmail { get; set; }

        [XmlAttribute(AttributeName = "additionalInfos")]
        public bool AdditionalInfos { get; set; }

        /// <summary>
        /// Produces an orderIds wrapper element with one orderId child per string.
        /// </summary>
        [XmlArray(ElementName = "orderIds")]
        [XmlArrayItem(ElementName = "orderId")]
        public List<string> OrderIds { get; set; }

        [XmlElement(ElementName = "dateFrom")]
        public string DateFromFormatted { get; set; }

        /// <summary>
        /// Excluded from the XML; only DateFromFormatted is written, and a null string leaves
        /// dateFrom out entirely.
        /// </summary>
        [XmlIgnore]
        public DateTime? DateFrom { get; set; }

        [XmlElement(ElementName = "dateTo")]
        public string DateToFormatted { get; set; }

        [XmlIgnore]
        public DateTime? DateTo { get; set; }

        [XmlElement(ElementName = "orderStatus")]
        public string OrderStatus { get; set; }
    }
}
