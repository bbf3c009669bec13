using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Draderel.Utils
{
    /// <summary>
    /// Extension helpers for building and reading XmlNode trees, and for XmlSerializer round trips.
    /// </summary>
    public static class XmlUtils
    {
        /// <summary>
        /// Reads the xml until specified nodes are found
        /// </summary>
        /// <param name="xml">The xml reader.</param>
        /// <param name="node">The node.</param>
        /// <param name="search"><c>true</c> to search line by line in the xml.</param>
        /// <param name="untils">The untils.</param>
        /// <returns>Dictionary&lt;string, string&gt;.</returns>
        public static Dictionary<string, string> ReadUntil(XmlReader xml, string node, bool search, params Until[] untils)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string xmlLine;
            // Reading stops at the end element named node, or at the end of the input.
            while (xml.Read())
            {
                if (xml.NodeType == XmlNodeType.Element && xml.Name == node)
                {
                    foreach (Until until in untils)
                    {
                        if (xml.First(until.exact))
                        {
                            if (until.element)
                            {
                                // Add throws when the key already exists, so each until.name can
                                // be filled only once per call.
                                dict.Add(until.name, xml.ReadInnerXml());
                            }
                            else
                            {
                                dict.Add(until.name, xml.ReadString());
                            }
                        }
                    }

                }
                if (search)
                {
                    xmlLine = xml.ReadInnerXml();
                    foreach (Until until in untils)
                    {
                        dict[until.name] = xml.ReadInnerXml();
                    }

                }
                // ReadInnerXml and ReadString move the reader forward, so this check sees the node
                // after them.
                if (xml.NodeType == XmlNodeType.EndElement && xml.Name == node)
                {
                    break;
                }
            }
            return dict;
        }
        /// <summary>
        /// Adds the simple element.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="document">The document.</param>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <param name="allowEmptyValues">if set to <c>true</c> [allow empty values].</param>
        public static void AddSimpleElement(this XmlNode node, XmlDocument document, string name, object value, bool allowEmptyValues = false)
        {
            // A null value adds nothing unless allowEmptyValues is set. In that case
            // Convert.ToString gives "", which produces an empty CDATA section.
            if (!allowEmptyValues && value == null)
            {
                return;
            }
            XmlElement xmlElement = document.CreateElement(name);
            // Strings and bools go in as escaped text, with bools written as "True" or "False".
            // Every other value is wrapped in CDATA.
            if (value is string || value is bool)
            {
                xmlElement.InnerText = value.ToString();
            }
            else
            {
                xmlElement.AppendChild(document.CreateCDataSection(Convert.ToString(value)));
            }
            node.AppendChild(xmlElement);
        }
        /// <summary>
        /// Adds the simple element.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="document">The document.</param>
        /// <param name="name">The name.</param>
        /// <param name="prefix">The prefix.</param>
        /// <param name="xmlNamespace">The XML namespace.</param>
        /// <param name="value">The value.</param>
        /// <param name="allowEmptyValues">if set to <c>true</c> [allow empty values].</param>
        public static void AddSimpleElement(this XmlNode node, XmlDocument document, string name, string prefix, string xmlNamespace, object value, bool allowEmptyValues = false)
        {
            // Null handling is the same as in the overload without a namespace.
            if (!allowEmptyValues && value == null)
            {
                return;
            }
            XmlElement xmlElement = document.CreateElement(prefix, name, xmlNamespace);
            if (value is string || value is bool)
            {
                xmlElement.InnerText = value.ToString();
            }
            else
            {
                xmlElement.AppendChild(document.CreateCDataSection(Convert.ToString(value)));
            }
            node.AppendChild(xmlElement);
        }
        /// <summary>
        /// Adds the attribute element.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="document">The document.</param>
        /// <param name="name">The name.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <param name="value">The value.</param>
        /// <param name="allowEmptyValues">if set to <c>true</c> [allow empty values].</param>
        public static void AddAttributeElement(this XmlNode node, XmlDocument document, string name, string attributeName, object value, bool allowEmptyValues = false)
        {
            if (!allowEmptyValues && value == null)
            {
                return;
            }
            XmlElement xmlElement = document.CreateElement(name);
            // With allowEmptyValues, a null value gives an attribute with an empty value.
            xmlElement.SetAttribute(attributeName, Convert.ToString(value));
            node.AppendChild(xmlElement);
        }
        /// <summary>
        /// Gets the int.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <param name="xmlNamespaceManager">The XML namespace manager.</param>
        /// <returns>System.Int32.</returns>
        public static int GetInt(this XmlNode node, string name, XmlNamespaceManager xmlNamespaceManager)
        {
            int v = 0;
            // A missing element, or one with no child node, gives 0. The text is parsed in the
            // current culture and throws if it is not an integer.
            if (node.SelectSingleNode(name, xmlNamespaceManager) != null && node.SelectSingleNode(name, xmlNamespaceManager).FirstChild != null)
            {
                //cast and return
                v = Int32.Parse(node.SelectSingleNode(name, xmlNamespaceManager).FirstChild.Value);
            }
            return v;
        }
        /// <summary>
        /// Gets the float.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <param name="xmlNamespaceManager">The XML namespace manager.</param>
        /// <returns>System.Single.</returns>
        public static float GetFloat(this XmlNode node, string name, XmlNamespaceManager xmlNamespaceManager)
        {
            float v = 0;
            if (node.SelectSingleNode(name, xmlNamespaceManager) != null && node.SelectSingleNode(name, xmlNamespaceManager).FirstChild != null)
            {
                // cast and return
                v = float.Parse(node.SelectSingleNode(name, xmlNamespaceManager).FirstChild.Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            return v;
        }
        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <returns>System.String.</returns>
        public static string GetString(this XmlNode node, string name)
        {
            // With no namespace manager, name must not use namespace prefixes.
            return GetString(node, name, null);
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <param name="xmlNamespaceManager">The XML namespace manager.</param>
        /// <returns>System.String.</returns>
        public static string GetString(this XmlNode node, string name, XmlNamespaceManager xmlNamespaceManager)
        {
            string v = "";
            // Only the first child's value is returned, e.g. the text before any nested element. A
            // missing element gives "".
            if (node.SelectSingleNode(name, xmlNamespaceManager) != null && node.SelectSingleNode(name, xmlNamespaceManager).FirstChild != null)
            {
                v = node.SelectSingleNode(name, xmlNamespaceManager).FirstChild.Value;
            }
            return v;
        }
        /// <summary>
        /// Gets the attribute value.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="name">The name.</param>
        /// <returns>System.String.</returns>
        public static string GetAttributeValue(this XmlNode node, string name)
        {
            string v = "";
            // A missing attribute also gives "", the same as an attribute that is present but
            // empty.
            if (node.Attributes[name] != null)
            {
                v = node.Attributes[name].Value;
            }
            return v;
        }

        /// <summary>
        /// Serializes the specified object.
        /// </summary>
        /// <param name="o">The object.</param>
        /// <returns>System.String.</returns>
        public static string Serialize(this object o)
        {
            // o must not be null. StringWriter reports UTF-16, so the XML declaration names
            // utf-16.
            System.Xml.Serialization.XmlSerializer sr = new System.Xml.Serialization.XmlSerializer(o.GetType());
            StringWriter wr = new StringWriter();
            sr.Serialize(wr, o);

            return wr.ToString();
        }

        /// <summary>
        /// Deserializes the specified XML.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml">The XML.</param>
        /// <returns>``0.</returns>
        public static T Deserialize<T>(this string xml)
            where T : class
        {
            System.Xml.Serialization.XmlSerializer sr = new System.Xml.Serialization.XmlSerializer(typeof(T));
            // DTDs are rejected and nothing external is resolved, so input that contains a DOCTYPE
            // throws instead of being expanded.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            return (T)sr.Deserialize(XmlReader.Create(new StringReader(xml), settings));
        }
    }
}
