/*
 * Describes the XML reply to an order notification, read with XmlSerializer. The root holds
 * repeated confirmation and error elements. Each one echoes the consignment or cancellation it
 * refers to. An error also carries a text code, which ErrorId turns into a number.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlRoot( ElementName = "notificationResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class NotificationResponse
    {

        /// <summary>
        /// Because this is XmlElement rather than XmlArray, each confirmation is a direct child of
        /// the root with no wrapper element, and the same holds for errors.
        /// </summary>
        [XmlElement( ElementName = "confirmation")]
        public List<NotificationConfirmation> Confirmations { get; set; }

        [XmlElement(ElementName = "error")]
        public List<NotificationError> Errors { get; set; }
    }

    public class NotificationConfirmation
    {
        [XmlElement(ElementName = "consignment")]
        public Consignment Consignment { get; set; }

        [XmlElement(ElementName = "cancellation")]
        public Cancellation Cancellation { get; set; }

    }
    public class NotificationError
    {
        [XmlElement(ElementName = "errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Computed on each read by shortening ErrorCode and parsing it. int.Parse throws if the
        /// shortened text is not an integer. XmlSerializer skips this get-only property.
        /// </summary>
        public int ErrorId { get { return int.Parse(ToShortErrorCode(ErrorCode)); } }

        private string ToShortErrorCode(string s) { return global::Draderel.Marketplace.MeinPaket.Specifications.Validation.ErrorHandling.ErrorCodeMessageToShortMessage(s); }

        [XmlElement(ElementName = "errorMessage")]
        public string ErrorMessage { get; set; }

        [XmlElement(ElementName = "consignment")]
        public Consignment Consignment { get; set; }

        [XmlElement(ElementName = "cancellation")]
        public Cancellation Cancellation { get; set; }
    }
}
