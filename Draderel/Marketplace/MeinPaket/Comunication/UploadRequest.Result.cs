using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Draderel.Interface;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     What the connector hands an upload (its kind and articles) and reads back of it: the answer, and the error
    ///     MeinPaket reported on an article or a variation.
    /// </summary>
    public partial class UploadRequest
    {
        [XmlIgnore]
        public UploadType RequestType { get; set; }

        [XmlIgnore]
        public List<Artikel> Artikel { get; } = new List<Artikel>();

        /// <summary>MeinPaket's answer, once the request was sent.</summary>
        [XmlIgnore]
        public UploadResponse Result { get; set; }

        /// <summary>Whether MeinPaket refused the article of the number, and its error.</summary>
        public bool GetArtikelItemError(string artikelNummer, out ValueError error)
        {
            error = Result?.GetItemError(artikelNummer);
            return error != null;
        }

        /// <summary>Whether MeinPaket refused the variation of the article, and its error.</summary>
        public bool GetVakoItemError(Artikel artikel, VakoArtikel vako, out ValueError error)
        {
            error = Result?.GetItemError(vako.ArtikelNr) ?? Result?.GetItemError(artikel.ArtikelNr);
            return error != null;
        }

        private string GetMethodName()
        {
            return "uploadRequest/" + RequestType;
        }
    }
}
