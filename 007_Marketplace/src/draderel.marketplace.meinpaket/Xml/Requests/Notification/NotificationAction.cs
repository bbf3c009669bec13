/*
 * Provides the request node for notification calls: a new notification:parameters element created
 * from the given document and returned to the Request base.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Interface;
using Draderel.Interface.Constants;
using System.Xml;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Notification
{
    public class NotificationAction : Request
    {
        protected override XmlNode CreateRequestNode(XmlDocument document)
        {
            return document.CreateElement("notification:parameters");
        }
    }
}
