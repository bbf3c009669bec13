using System.Xml;
using Draderel.Common.Settings;

namespace Draderel.Marketplace.MeinPaket.Xml
{
    /// <summary>
    ///     A request to MeinPaket (async, download, notification, query): each kind makes its request element.
    /// </summary>
    public abstract class Request
    {
        /// <summary>The settings of the shop the request is for.</summary>
        public MarketplaceSettings MarketplaceSettings { get; set; }

        protected abstract XmlNode CreateRequestNode(XmlDocument document);
    }
}
