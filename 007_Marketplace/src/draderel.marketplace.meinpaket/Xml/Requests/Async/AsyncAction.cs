/*
 * Returns a new, unattached async:request element from the given document, which the Request base
 * receives as the request node for asynchronous calls.
 */
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Async
{
    public class AsyncAction : Request
    {
        protected override XmlNode CreateRequestNode(XmlDocument document)
        {
            return document.CreateElement("async:request");
        }
    }
}
