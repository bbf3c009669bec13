using System;
using System.IO;
using System.Xml;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     The XML templates of the program (in its folder, by the name given), read fresh each time.
    /// </summary>
    public class AppCache
    {
        private static readonly AppCache Instance = new AppCache();

        public static AppCache GetInstance()
        {
            return Instance;
        }

        public XmlDocument GetXmlDocument(string name)
        {
            var document = new XmlDocument();
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
            return document;
        }
    }
}
