/*
 * Wraps products in a <products> root for XmlSerializer. fullImport is written as an attribute of
 * the root, and the products list is written as repeated <product> elements directly under the
 * root, with no wrapper element.
 */
using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardoshops.Schema.product
{
    [System.Xml.Serialization.XmlRoot(ElementName = "products")]
    public class RicardoshopsProducts
    {
        bool fullImportField;
        List<RicardoshopsProduct> productsField;

        [System.Xml.Serialization.XmlAttribute]
        public bool fullImport { get => fullImportField; set => fullImportField = value; }

        [System.Xml.Serialization.XmlElement(ElementName = "product")]
        public List<RicardoshopsProduct> products { get => productsField; set => productsField = value; }
    }
}
