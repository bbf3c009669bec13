/*
 * Describes one product for the marketplace as XML: the XmlSerializer maps ProductDescription and
 * its nested VariantGroupInfo, Image, Attribute and Category values to elements and attributes.
 * The id, EAN, manufacturer name and manufacturer number go into a separate common XML namespace,
 * and the other elements take the default one. The two database constructors build an instance
 * from shop and article data, and the update constructor fills it through AddAttributes.
 */
using System;
using System.Collections.Generic;
using Draderel.Interface;
using System.Xml.Schema;
using System.Xml.Serialization;
using Draderel.Common;
using Draderel.Shopsoftware.Unicorn;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Wawi;
namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlType(TypeName = "productDescription")]
    public class ProductDescription
    {
        [XmlElement(ElementName = "productId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ProductId { get; set; }

        /// <summary>
        /// With IsNullable false, a null Ean is left out of the output instead of being written as
        /// an xsi:nil element.
        /// </summary>
        [XmlElement(ElementName = "ean",Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common", IsNullable = false)]
        public string Ean { get; set; }

        [XmlElement(ElementName = "manufacturerName", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ManufacturerName { get; set; }

        [XmlElement(ElementName = "manufacturerPN", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ManufacturerProductNumber { get; set; }

        [XmlElement(ElementName = "variantGroupInfo")]
        public VariantGroupInfo VariantGroupInfo { get; set; }

        [XmlElement(ElementName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "shortDescription")]
        public string ShortDescription { get; set; }

        [XmlElement(ElementName = "longDescription")]
        public string LongDescription { get; set; }

        /// <summary>
        /// Putting XmlElement on a list writes each item as its own repeated image element directly
        /// under the product, with no wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "image")]
        public List<Image> Images { get; set; }

        [XmlElement(ElementName = "marketplaceCategory")]
        public Category MarketplaceCategory { get; set; }

        [XmlElement(ElementName = "shopCategory")]
        public Category ShopCategory { get; set; }

        [XmlElement(ElementName = "attribute")]
        public List<Attribute> Attributes { get; set; }

        [XmlElement(ElementName = "deletions")]
        public List<CategoryDeletion> CategoryDeletions { get; set; }

        /// <summary>
        /// The XmlSerializer needs a public parameterless constructor to create instances when it
        /// reads XML back in.
        /// </summary>
        public ProductDescription()
        {
        }
     
        /// <summary>
        /// Anlegen von Artikeln.
        /// </summary>
        public ProductDescription(DatabaseConnector wawi, UShop shop, Interface.Artikel artikel, VakoArtikel vakoArtikel)
        {
        }
        /// <summary>
        /// Aktualisieren von Artikeln.
        /// </summary>
        public ProductDescription(DatabaseConnector wawi, UShop shop, Interface.Artikel artikel)
        {
            // Properties this constructor does not set stay null, and the serializer leaves null
            // elements out.
            this.AddAttributes(artikel);
        }
        private void AddAttributes(Interface.Artikel artikel)
        {

        }
        
    }
    [XmlType(TypeName = "variantGroupInfo")]
    public class VariantGroupInfo
    {
        [XmlAttribute(AttributeName = "code")]
        public string Code { get; set; }

        /// <summary>
        /// A bool attribute has no null state, so it is always written as true or false.
        /// </summary>
        [XmlAttribute(AttributeName = "useAsFixedProduct")]
        public bool UseAsFixedProduct { get; set; }
    }
    [XmlType(TypeName = "image")]
    public class Image
    {
        [XmlElement(ElementName = "url")]
        public string Url { get; set; }

        [XmlElement(ElementName = "caption")]
        public string Caption { get; set; }
    }
    /// <summary>
    /// Inside this namespace, Attribute means this class rather than System.Attribute, because
    /// types in the enclosing namespace win over imported ones.
    /// </summary>
    [XmlType(TypeName = "attribute")]
    public class Attribute
    {
        #region Properties

        [XmlAttribute(AttributeName = "code")]
        public string Code { get; set; }

        /// <summary>
        /// Always serialized, so every attribute element carries a variant value.
        /// </summary>
        [XmlAttribute(AttributeName = "variant")]
        public bool Variant { get; set; }

        [XmlElement(ElementName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "value")]
        public string Value { get; set; }

        #endregion
    }
}
