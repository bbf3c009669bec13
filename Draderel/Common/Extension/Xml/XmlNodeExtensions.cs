using System.Xml;

namespace Draderel.Common.Extension.Xml
{
    /// <summary>
    ///     The text of an XML node, as MeinPaket's answers are read.
    /// </summary>
    public static class XmlNodeExtensions
    {
        /// <summary>The node's text; empty for a node that is not there.</summary>
        public static string ReadXmlNodeString(this XmlNode node)
        {
            return node == null ? string.Empty : node.InnerText;
        }
    }
}
