/*
 * Gives download requests their request node: a new download:request element created from the
 * target document and returned to the Request base.
 */
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Download
{
    public class DownloadRequest : Request
    {
        protected override XmlNode CreateRequestNode(XmlDocument document)
        {
            return document.CreateElement("download:request");
        }
    }
}
