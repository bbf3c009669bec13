namespace Marketplace.MelmeFen
{
    /// <summary>
    ///     A type of the MelmeFen SOAP service (urn:auctionwsdl), missing from its generated reference; it carries the
    ///     members the code reads, none so far.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "urn:auctionwsdl")]
    public class CancelTransactionItemnum
    {
    }
}
