using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     Reads and writes the values of the DaWanda API's XML documents by path; a relative path starts at the
    ///     document's element.
    /// </summary>
    public static class XmlHelper
    {
        public static XmlNode SelectSingle(XmlNode node, string path)
        {
            return Context(node)?.SelectSingleNode(path);
        }

        public static IEnumerable<XmlNode> SelectNodes(XmlNode node, string path)
        {
            XmlNode context = Context(node);
            return context == null ? Enumerable.Empty<XmlNode>() : context.SelectNodes(path).Cast<XmlNode>().ToList();
        }

        /// <summary>The text of the node at the path; <c>null</c> when there is none.</summary>
        public static string Value(XmlNode node, string path)
        {
            return SelectSingle(node, path)?.InnerText;
        }

        /// <summary>Sets the text (or, when it is XML, the content) of the node at the path; false when there is none.</summary>
        public static bool UpdateValue(XmlDocument document, string path, string value)
        {
            XmlNode node = SelectSingle(document, path);
            if (node == null)
            {
                return false;
            }
            try
            {
                node.InnerXml = value ?? string.Empty;
            }
            catch (XmlException)
            {
                node.InnerText = value;
            }
            return true;
        }

        /// <summary>Adds an element of the path's last name, with the value, under the path's parent; the parents are made as needed.</summary>
        public static bool InsertValue(XmlDocument document, string path, string value)
        {
            int last = path.LastIndexOf('/');
            XmlNode parent = Parent(document, path.Substring(0, last));
            XmlNode node = parent.AppendChild(document.CreateElement(path.Substring(last + 1)));
            node.InnerText = value ?? string.Empty;
            return true;
        }

        /// <summary>Adds an element of the name under the node at the path (made as needed).</summary>
        public static XmlNode InsertNode(XmlDocument document, string path, string name)
        {
            return Parent(document, path).AppendChild(document.CreateElement(name));
        }

        private static XmlNode Context(XmlNode node)
        {
            var document = node as XmlDocument;
            return document != null ? document.DocumentElement : node;
        }

        private static XmlNode Parent(XmlDocument document, string path)
        {
            XmlNode found = SelectSingle(document, path);
            if (found != null)
            {
                return found;
            }
            string trimmed = path.TrimStart('/');
            XmlNode parent = document.DocumentElement == null ? (XmlNode)document : null;
            foreach (string name in trimmed.Split('/'))
            {
                if (parent == null)
                {
                    parent = document.DocumentElement.Name == name ? document.DocumentElement : document.DocumentElement.AppendChild(document.CreateElement(name));
                    continue;
                }
                parent = parent.SelectSingleNode(name) ?? parent.AppendChild(document.CreateElement(name));
            }
            return parent;
        }
    }
}
