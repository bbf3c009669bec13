/*
 * Holds one shipping-notification failure: the order number plus the marketplace error code and
 * message.
 */
namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Notification
{
    public class ConsignmentError
    {
        public string Consignment { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
