using System.Xml.Serialization;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     MeinPaket's answer to a <see cref="DeleteRequest"/>: the upload's answer, read per article.
    /// </summary>
    [XmlRoot(ElementName = "uploadResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public class DeleteResponse : UploadResponse
    {
        /// <summary>Whether MeinPaket refused to delete the article of the number, and its error.</summary>
        public bool GetArtikelItemError(string artikelNummer, out ValueError error)
        {
            error = GetItemError(artikelNummer);
            return error != null;
        }
    }
}
