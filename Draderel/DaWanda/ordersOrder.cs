using System.Xml.Serialization;

namespace DaWanda
{
    /// <summary>
    ///     An order of DaWanda's order list (schema Orders).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://dawanda.com/api/resources/schemas/Orders")]
    public class ordersOrder
    {
        public string id { get; set; }

        public string state { get; set; }
    }
}
