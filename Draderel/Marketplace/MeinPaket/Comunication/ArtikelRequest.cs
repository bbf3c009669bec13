using System.Xml.Serialization;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    /// <summary>
    ///     The download of the product offers a (sub)shop has at MeinPaket: a download request asking for them.
    /// </summary>
    [XmlRoot("downloadRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public class ArtikelRequest : DownloadRequest
    {
        public ArtikelRequest()
        {
            ProductOfferQuery = new ProductOfferQuery();
        }

        /// <summary>The sub shop whose offers are asked for; none for all of the account's.</summary>
        [XmlElement("storeId")]
        public string StoreId { get; set; }
    }
}
