/*
 * Builds the content of an asynchronous status query from the shop's stored export requests. Each
 * row from the marketplace request-status table becomes one async:status_request element. That
 * element carries the row's async ID and a result flag taken from OnlyStatus.
 */
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Common.Extension.Xml;
using Draderel.Common.Helpers;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Async
{
    public class AsyncStatusRequest : IContentElement
    {
        /// <summary>
        /// Defaults to true, so unless a caller sets OnlyStatus to false, every generated
        /// async:result element reads "true".
        /// </summary>
        private bool onlyStatus = true;
        public bool OnlyStatus { get { return onlyStatus; } set { onlyStatus = value; } }

        private string statusId;

        public string StatusId
        {
            get { return statusId; }
            set { statusId = value; }
        }
        
        public System.Collections.Generic.List<XmlNode> CreateContentNodes(XmlDocument document, DatabaseConnector unicorn, UShop shop)
        {
            System.Collections.Generic.List<XmlNode> contentNodes = new System.Collections.Generic.List<XmlNode>();

            var table = unicorn.GetTable<MarketplaceRequestStatusExportenDataAdapter>();
            // One row per platform export of this shop; an empty result gives an empty list and so
            // no status elements.
            var platformexports = table.GetPlatformExportsStatus(shop.Shop_ID);
            
            foreach (var platformexport in platformexports)
            {
                var statusNode = document.CreateElement("async:status_request");
                // The element is added to the result before its children are appended, and the
                // children still appear in the returned node.
                contentNodes.Add(statusNode);

                var requestIdNode = document.CreateElement("async:async_id");
                requestIdNode.InnerText = platformexport.PlattformExportRequestID;
                statusNode.AppendChild(requestIdNode);

                var onlyStatusNode = document.CreateElement("async:result");
                onlyStatusNode.InnerText = this.onlyStatus ? "true" : "false";
                statusNode.AppendChild(onlyStatusNode);
            }

            return contentNodes;
        }
    }
}
