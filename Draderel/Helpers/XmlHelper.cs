using System.Xml;

namespace Draderel.Helpers
{
    /// <summary>
    ///     Reads MeinPaket's answers: the document of an answer's text, and the prefixes its paths name (<c>dn</c>,
    ///     <c>ns</c>) bound to the namespace of the document's element.
    /// </summary>
    public static class XmlHelper
    {
        private static readonly string[] Prefixes = { "dn", "ns" };

        public static XmlDocument CreateDocument(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        public static XmlNamespaceManager CreateNamespaceManager(XmlDocument document)
        {
            var manager = new XmlNamespaceManager(document.NameTable);
            var uri = document.DocumentElement == null ? string.Empty : document.DocumentElement.NamespaceURI;
            foreach (var prefix in Prefixes)
            {
                manager.AddNamespace(prefix, uri);
            }
            return manager;
        }
    }
}
