/*
 * Maps a Kategorie to the XML "category" element and back. The code becomes an attribute, name and
 * short description become child elements, and a parent reference is a nested element holding only
 * the parent's code. ToKategorie copies code, name and description back, but not the parent.
 */
using Draderel.Interface;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	[System.Xml.Serialization.XmlType(TypeName = "category")]
	public class Category
	{
		#region code
		/// <summary>
		/// Der Warengruppen Code (Wgr) >> "code" >> ATTRIBUTE
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "code")]
		public string Code { get; set; } = string.Empty;
		#endregion

		#region name
		/// <summary>
		/// Der Warengruppen Name >> "name"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "name")]
		public string Name { get; set; } = string.Empty;
		#endregion

		#region shortDescription
		/// <summary>
		/// Die Wgr Bezeichung >> "shortDescription"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "shortDescription")]
		public string ShortDescription { get; set; } = string.Empty;
		#endregion

		#region parent
		[System.Xml.Serialization.XmlElement(ElementName = "parent")]
		public Parent Parent { get; set; } = null;
		#endregion

		#region ctor
		public Category()
		{

		}
		public Category(Kategorie kategorie)
        {
			this.Code = kategorie.WarengruppenCode;
			this.Name = kategorie.ShopSeiteName_Serialized;
			this.ShortDescription = kategorie.Beschreibung_HTML;
			// An OverCategoryKey of 0 marks a top-level category, so Parent stays null and no
			// parent element is written. For example, a key of 42 gives parent code "42".
			if(kategorie.OverCategoryKey != 0)
            {
				this.Parent = new Parent() {Code = kategorie.OverCategoryKey.ToString() };
            }
        }

		public Kategorie ToKategorie()
        {
			Kategorie kategorie = new Kategorie();
			kategorie.WarengruppenCode = this.Code;
			kategorie.ShopseiteName = this.Name;
			kategorie.Beschreibung_HTML = this.ShortDescription;
			return kategorie;
        }
		#endregion
	}
}
