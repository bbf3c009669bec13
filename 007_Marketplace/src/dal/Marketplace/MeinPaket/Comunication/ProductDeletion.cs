/*
 * Names one product to delete as a "productId" element in its own XML namespace. The Artikel
 * constructor uses ArtikelNr as that id.
 */
using Draderel.Interface;
using Draderel.Shared;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	[System.Xml.Serialization.XmlType(TypeName = "productDeletion")]
	public class ProductDeletion
	{
		#region productIds
		/// <summary>
		/// Eine product_id  >> "productId"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "productId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
		public string ProductId { get; set; } = string.Empty;
		#endregion

		#region ctor
		public ProductDeletion()
		{

		}

		public ProductDeletion(Artikel artikel)
        {
			this.ProductId = artikel.ArtikelNr;
        }
		#endregion
	}
}
