using System.Xml;

namespace Draderel.Marketplace.Hood
{
    public static class XmlTools
    {
        /// <summary>An element of the document with the text.</summary>
        public static XmlElement WriteElement(XmlDocument xml, string name, string value)
        {
            XmlElement element = xml.CreateElement(name);
            element.InnerText = value ?? "";
            return element;
        }
    }
}
