/*
 * Contributes no content to a download request: CreateContentNodes ignores the document, database
 * and shop and always returns a new empty list, so nothing is appended for this element.
 */
using System.Collections.Generic;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Common.Extension.Xml;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Download
{
    public class Catalogstructure : IContentElement
    {
        public List<XmlNode> CreateContentNodes(XmlDocument document, DatabaseConnector unicorn, UShop shop)
        {
            var retVal = new List<XmlNode>();

            return retVal;
        }
    }
}
