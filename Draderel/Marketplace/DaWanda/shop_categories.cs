using System.Collections.Generic;
using System.Xml.Serialization;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     The categories of the seller's DaWanda shop (GET shop_categories).
    /// </summary>
    [XmlRoot("shop_categories")]
    public class shop_categories
    {
        [XmlElement("shop_category")]
        public List<shop_category> items { get; set; } = new List<shop_category>();
    }
}
