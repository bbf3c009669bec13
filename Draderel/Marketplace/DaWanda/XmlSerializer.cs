/*
 * Deserializes an XML document into T by writing out its outer XML and reading that text back.
 */
using System.IO;
using System.Xml;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     Reads the DaWanda API's XML into its classes.
    /// </summary>
    public static class XmlSerializer
    {
        public static T Deserialize<T>(XmlDocument document)
        {
            // The document element's name is given as the root, so it overrides the root name T
            // declares.
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T), new System.Xml.Serialization.XmlRootAttribute(document.DocumentElement.Name));
            using (var reader = new StringReader(document.OuterXml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
