/*
 * Holds a Hitmeister order address read from JSON and maps it to the program's Adresse, joining
 * the street's two lines.
 */
using Draderel.Interface;
using Newtonsoft.Json;

namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     An address of a Hitmeister order.
    /// </summary>
    public class Address
    {
        [JsonProperty(PropertyName = "id_address")]
        public string AddressId { get; set; }

        public string street;
        public string line_two;
        public string zip;
        public string city;
        public string country;

        public Adresse ToAddresse()
        {
            // Country and the address id are not carried over; an empty or null second line leaves
            // the street as it is.
            return new Adresse
            {
                Straße = string.IsNullOrEmpty(line_two) ? street : street + " " + line_two,
                PLZ = zip,
                Ort = city,
            };
        }
    }
}
