/*
 * Reads the status reply to an asynchronous request. The raw XML is kept in Xml, and the document
 * is parsed with the shared helper's namespace manager. The async_id and async_status children of
 * the root dn:status element are then copied into RequestId and Status.
 */
using System.Web;
using System.Xml;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Common.Database.Unicorn;
using Draderel.Marketplace.MeinPaket.Helper;
using Draderel.Common.Extension.Xml;
using Draderel.Common.Helpers;
using Draderel.Common.Extension;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Async
{
    public class AsyncStatusResponse : IXmlResponse
    {
        public string RequestId { get; set; }
        public string Status { get; set; }
        public string Xml { get; private set; }

        public void Parse(DatabaseConnector unicorn, UShop shop, string xml)
        {
            this.Xml = xml;
            var document = Helpers.XmlHelper.CreateDocument(xml);
            var xmlNamespaceManager = Helpers.XmlHelper.CreateNamespaceManager(document);
            // Parse expects the root element to be dn:status, because every child lookup below
            // goes through this node.
            var statusNode = document.SelectSingleNode("/dn:status", xmlNamespaceManager);
            var requestIdNode = statusNode.SelectSingleNode("dn:async_id", xmlNamespaceManager);
            var statusIdNode = statusNode.SelectSingleNode("dn:async_status", xmlNamespaceManager);
            var timestampNode = statusNode.SelectSingleNode("dn:timestamp", xmlNamespaceManager);

            var statusId = statusIdNode.ReadXmlNodeString();
            var dateTime = timestampNode.ReadXmlNodeString();
            var requestId = requestIdNode.ReadXmlNodeString();

            // Status keeps the raw async_status text, with no mapping to another type.
            this.RequestId = requestId;
            this.Status = statusId;
        }
    }
}
