using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Draderel.Common.Extension.Xml
{
    /// <summary>
    ///     The nodes an XPath selected, for LINQ.
    /// </summary>
    public static class XmlNodeListExtensions
    {
        /// <summary>The nodes of the list.</summary>
        public static IEnumerable<XmlNode> ToEnumerable(this XmlNodeList list)
        {
            return list.Cast<XmlNode>();
        }
    }
}
