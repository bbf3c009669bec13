namespace Marketplace.MelmeFen
{
    /// <summary>
    ///     A type of the MelmeFen SOAP service (urn:auctionwsdl), missing from its generated reference; it carries the
    ///     members the code reads: the item sold.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "urn:auctionwsdl")]
    public class Transaction
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long item_id;
    }
}
