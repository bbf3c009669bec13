/*
 * Recipient address that Create sends as its to field; every part, street_no and zip_code
 * included, is kept as a string rather than a number.
 */
namespace Draderel.Torvalia.shipcloud
{
    public class Address
    {
        public string company { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string care_of { get; set; }
        public string street { get; set; }
        public string street_no { get; set; }
        public string city { get; set; }
        public string zip_code { get; set; }
        public string country { get; set; }
    }
}
