using System.Collections.Generic;
using System.Xml.Serialization;
using Draderel.Interface;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     MeinPaket's answer to an <see cref="ArtikelRequest"/>: the offers, read as articles.
    /// </summary>
    [XmlRoot("downloadResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public class ArtikelResponse : DownloadResponse
    {
        [XmlIgnore]
        public List<Artikel> Artikel
        {
            get { return ProductOffers == null ? new List<Artikel>() : GetArtikel(); }
        }
    }
}
