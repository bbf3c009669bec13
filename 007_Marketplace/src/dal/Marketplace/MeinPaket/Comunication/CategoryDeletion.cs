/*
 * Writes only a category's code, as the "code" attribute of a "categoryDeletion" element. The
 * Kategorie constructor copies WarengruppenCode.
 */
using Draderel.Interface;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	[System.Xml.Serialization.XmlType(TypeName = "categoryDeletion")]
	public class CategoryDeletion
	{
		#region code
		/// <summary>
		/// Der Warengruppen Code (Wgr) >> "code" >> ATTRIBUTE
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "code")]
		public string Code { get; set; } = string.Empty;
		#endregion

		#region ctor
		public CategoryDeletion()
		{

		}

		public CategoryDeletion(Kategorie kategorie)
        {
			this.Code = kategorie.WarengruppenCode;
        }
		#endregion
	}
}
