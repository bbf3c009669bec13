using System.Xml;

namespace Draderel.Utils
{
    public static class XmlReaderExtensions
    {
        /// <summary>
        ///     Moves to the first element after the current node. With <paramref name="exact"/> only the very next node counts.
        /// </summary>
        public static bool First(this XmlReader xml, bool exact)
        {
            while (xml.Read())
            {
                if (xml.NodeType == XmlNodeType.Element)
                {
                    return true;
                }
                if (exact && xml.NodeType != XmlNodeType.Whitespace && xml.NodeType != XmlNodeType.SignificantWhitespace)
                {
                    return false;
                }
            }
            return false;
        }
    }
}
