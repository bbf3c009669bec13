using System.Xml.Serialization;

namespace DaWanda
{
    /// <summary>
    ///     The page of DaWanda's order list (schema Orders).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://dawanda.com/api/resources/schemas/Orders")]
    public class ordersQuery
    {
        public int page { get; set; }

        public int page_count { get; set; }
    }
}
