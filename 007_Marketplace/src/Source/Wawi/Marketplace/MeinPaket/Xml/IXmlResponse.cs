/*
 * Contract for a response that parses an XML string with a database connection and shop, and
 * exposes that XML.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Marketplace.MeinPaket.Xml
{
    public interface IXmlResponse
    {
        void Parse(DatabaseConnector unicorn, UShop shop, string xml);
        string Xml { get; }
    }
}
