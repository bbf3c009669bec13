/*
 * Writes a value as XML with an XmlSerializer built for the declared type T. The writer is a
 * StringWriter, so the XML declaration names UTF-16.
 */
using System.IO;
using System.Xml.Serialization;

namespace Draderel.Utils
{
    public static class XmlSerializeExtensions
    {
        /// <summary>The value written as XML.</summary>
        public static string XMLSerialize<T>(this T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
