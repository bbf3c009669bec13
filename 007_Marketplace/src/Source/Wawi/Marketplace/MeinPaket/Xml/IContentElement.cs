/*
 * Contract for an element that builds a list of XML nodes for a given document from a database
 * connection and shop.
 */
using System.Collections.Generic;
using System.Xml;

using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Marketplace.MeinPaket.Xml
{
    public interface IContentElement
    {
        List<XmlNode> CreateContentNodes(XmlDocument document, DatabaseConnector unicorn, UShop shop); 
    }
}
