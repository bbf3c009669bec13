using System.Xml;

namespace Draderel.Marketplace.MeinPaket.Xml
{
    /// <summary>
    ///     A request to MeinPaket (async, download, notification, query): each kind makes its request element.
    /// </summary>
    public abstract class Request
    {
        protected abstract XmlNode CreateRequestNode(XmlDocument document);
    }
}
