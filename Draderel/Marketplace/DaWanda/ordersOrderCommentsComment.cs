using System.Xml.Serialization;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     A comment on a DaWanda order (GET orders/{id}?show=order_comments).
    /// </summary>
    [XmlType("comment")]
    public class ordersOrderCommentsComment
    {
        [XmlElement("created_at")]
        public string Datum { get; set; }

        [XmlElement("text")]
        public string Text { get; set; }

        [XmlElement("user")]
        public string Autor { get; set; }
    }
}
