/*
 * Describes one product for XmlSerializer as a <product> element, with each property written as a
 * child element of the same lowercase name. By default each List<translation> property such as
 * name becomes a wrapper element named after the property, holding <translation> items.
 */
using System.Collections.Generic;
using Draderel.Interface;

namespace Draderel.Marketplace.Ricardoshops.Schema.product
{
    [System.Xml.Serialization.XmlRoot(ElementName = "product")]
    public class RicardoshopsProduct
    {
        public string refNumber { get; set; }
        public string refGroup { get; set; }
        public string bundlingId { get; set; }

        public RicardoshopsStatus status { get; set; }

        public List<translation> name { get; set; }
        public List<translation> summary { get; set; }
        public List<translation> description { get; set; }
        public Categories categories { get; set; }

        public Price price { get; set; }
        public Taxes taxes { get; set; }
        /// <summary>
        /// stock is a plain int, so XmlSerializer always writes it, as 0 when it is never set.
        /// </summary>
        public int stock { get; set; }

        public List<attribute> attributes { get; set; }
        public List<simpleFeature> simpleFeatures { get; set; }

        public deliveryCosts deliveryCosts { get; set; }
    }
}
