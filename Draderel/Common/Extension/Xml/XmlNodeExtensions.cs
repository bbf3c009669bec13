using System.Xml;
using Draderel.Helpers;

namespace Draderel.Common.Extension.Xml
{
    /// <summary>
    ///     The text of an XML node, as MeinPaket's answers are read, and the nodes its requests are built of.
    /// </summary>
    public static class XmlNodeExtensions
    {
        /// <summary>The node's text; empty for a node that is not there.</summary>
        public static string ReadXmlNodeString(this XmlNode node)
        {
            return node == null ? string.Empty : node.InnerText;
        }

        /// <summary>
        ///     The text of the first node the path selects from the node; empty where it selects none. The path's prefixes
        ///     (<c>ns</c>, <c>dn</c>) name the namespace of the document's element (<see cref="XmlHelper.CreateNamespaceManager"/>).
        /// </summary>
        public static string ReadXmlNodeString(this XmlNode node, string path)
        {
            return node.SelectSingleNode(path, XmlHelper.CreateNamespaceManager(node.OwnerDocument)).ReadXmlNodeString();
        }

        /// <summary>Appends an element of the name, holding the text, to the node; the element.</summary>
        public static XmlElement AppendNode(this XmlNode node, string name, string text)
        {
            XmlElement child = node.OwnerDocument.CreateElement(name);
            child.InnerText = text;
            node.AppendChild(child);
            return child;
        }
    }
}
