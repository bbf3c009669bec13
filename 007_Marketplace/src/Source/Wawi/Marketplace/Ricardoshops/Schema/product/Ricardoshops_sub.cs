/*
 * Product-schema enums for locale, tax code and status. XmlSerializer writes Locale and status by
 * member name, but Tax by its XmlEnum strings.
 */
namespace Draderel.Marketplace.Ricardoshops.Schema.product
{
    public enum Locale
    {
        de,
        fr
    }
    
    public enum Tax
    {
        /// <summary>
        /// XmlEnum replaces the member name in serialized XML, so this member is written as
        /// ch_vat_full. Members can be renamed without changing the XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ch_vat_full")]
        CH_full_8,
        
        [System.Xml.Serialization.XmlEnumAttribute("ch_vat_low")]
        CH_low_25,
        
        [System.Xml.Serialization.XmlEnumAttribute("ch_vat_medium")]
        CH_medium_28,
        
        [System.Xml.Serialization.XmlEnumAttribute("de_vat_full")]
        DE_full_19,
    }
    
    public enum RicardoshopsStatus
    {
        ACTIVE,
        INACTIVE,
    }
}
