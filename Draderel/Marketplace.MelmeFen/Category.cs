namespace Marketplace.MelmeFen
{
    /// <summary>
    ///     A type of the MelmeFen SOAP service (urn:auctionwsdl), missing from its generated reference; it carries the
    ///     members the code reads: the name of the category.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "urn:auctionwsdl")]
    public class Category
    {
        public string Category_name;
    }
}
