/*
 * Request body for a new shipment, joining carrier, service, reference number, recipient address,
 * package and an array of additional services; create_shipping_label is a plain flag on the same
 * request.
 */
namespace Draderel.Torvalia.shipcloud
{
    public class Create
    {
        public Carrier carrier { get; set; }
        public Service service { get; set; }
        public string reference_number { get; set; }
        public bool create_shipping_label { get; set; }
        public Address to { get; set; }
        public Package package { get; set; }
        public Additional_services[] additional_services { get; set; }
    }
}
