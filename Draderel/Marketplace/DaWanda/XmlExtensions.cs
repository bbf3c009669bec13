using System.Xml;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     A node of the DaWanda API's XML as text.
    /// </summary>
    public static class XmlExtensions
    {
        /// <summary>The node's XML (a document's whole text); <c>null</c> for none.</summary>
        public static string getString(this XmlNode node)
        {
            return node == null ? null : node is XmlDocument ? node.OuterXml : node.InnerXml;
        }
    }
}
