using System.Xml.Linq;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     An XML answer of the Rakuten API: its document, and whether it reports success.
    /// </summary>
    public abstract class XmlResult
    {
        protected XmlResult(string xml)
        {
            Document = XDocument.Parse(xml);
        }

        public XDocument Document { get; }

        public abstract SuccessValue Success { get; }
    }
}
