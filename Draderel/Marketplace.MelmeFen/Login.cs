namespace Marketplace.MelmeFen
{
    /// <summary>
    ///     A type of the MelmeFen SOAP service (urn:auctionwsdl), missing from its generated reference; it carries the
    ///     members the code reads: the seller's user name and password.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "urn:auctionwsdl")]
    public class Login
    {
        public string username;
        public string password;
    }
}
