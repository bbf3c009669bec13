/*
 * Describes the XML request body that reports shipped consignments and cancellations to the orders
 * service, written with XmlSerializer. As an IRequest it is paired with NotificationResponse as
 * its reply type. The Add overloads take lists of result tasks for shipping info or cancellations,
 * and Handle takes the reply. The root sits in the orders namespace, while the header and product
 * ids are placed in the common namespace.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Draderel.Common.Settings.Access;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Utils;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlRoot(ElementName = "notificationRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class NotificationRequest : IRequest<NotificationResponse>
    {
        private List<ResultTask<BestellVersandInfo, VersandInfo, List<ItemError>>> versandInfos;
        private List<ResultTask<Storno>> stornoInfos;

        public NotificationRequest()
        {
        }

        public NotificationRequest(MeinPaketAccess access)
        {
        }

        public bool HasContent()
        {
            return true;
        }

        public void Add(List<ResultTask<BestellVersandInfo, VersandInfo, List<ItemError>>> infos)
        {
        }
        public void Add(List<ResultTask<BestellVersandInfo, VersandInfo, List<ItemError>>> infos, Func<string, Option<Bestellung>> lazyBestellung)
        {
        }

        public void Add(List<ResultTask<Storno>> infos)
        {
        }

        public void Handle(NotificationResponse response)
        {
        }

        /// <summary>
        /// The explicit namespace puts header in the common namespace, while its siblings stay in
        /// the orders namespace of the root.
        /// </summary>
        [XmlElement(ElementName="header", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public Header Header { get; set; }

        /// <summary>
        /// XmlArray writes a wrapper element, and each item is named by its XmlType, giving
        /// &lt;consignments&gt;&lt;consignment&gt;…&lt;/consignment&gt;&lt;/consignments&gt;.
        /// Cancellations follow the same pattern.
        /// </summary>
        [XmlArray(ElementName = "consignments")]
        public List<Consignment> Consignments { get; set; }

        [XmlArray(ElementName = "cancellations")]
        public List<Cancellation> Cancellations { get; set; }
    }

    /// <summary>
    /// The type name sets the item element name inside the consignments array. It matches the
    /// consignment element the response echoes back.
    /// </summary>
    [XmlType(TypeName = "consignment")]
    public class Consignment
    {
        [XmlElement(ElementName = "orderId")]
        public string OrderId { get; set; }

        [XmlElement(ElementName = "consignmentId")]
        public string ConsignmentId { get; set; }

        [XmlElement(ElementName = "trackingId")]
        public string TrackingId { get; set; }
        
        /// <summary>
        /// Entries repeat directly inside consignment, with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "consignmentEntry")]
        public List<ConsignmentEntry> ConsignmentEntries { get; set; }
    }

    public class ConsignmentEntry
    {
        /// <summary>
        /// Only productId is moved to the common namespace, and quantity stays in the default one.
        /// </summary>
        [XmlElement(ElementName = "productId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ProductId { get; set; }

        [XmlElement(ElementName = "quantity")]
        public long Quantity { get; set; }
    }
    [XmlType(TypeName = "cancellation")]
    public class Cancellation
    {
        [XmlElement(ElementName = "orderId")]
        public string OrderId { get; set; }

        [XmlElement(ElementName = "consignmentId")]
        public string ConsignmentId { get; set; }

        /// <summary>
        /// Entries repeat directly inside cancellation, as consignment entries do.
        /// </summary>
        [XmlElement(ElementName = "cancellationEntry")]
        public List<CancellationEntry> CancellationEnties { get; set; }
    }

    public class CancellationEntry
    {

        [XmlElement(ElementName = "productId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ProductId { get; set; }

        [XmlElement(ElementName = "quantity")]
        public long Quantity { get; set; }

        /// <summary>
        /// XmlSerializer leaves out a null reason or comment rather than writing an empty element.
        /// </summary>
        [XmlElement(ElementName = "reason")]
        public string Reason { get; set; }

        [XmlElement(ElementName = "comment")]
        public string Comment { get; set; }
    }
}
