/*
 * Points to a parent category through a "parent" element whose only content is its "code"
 * attribute.
 */
namespace Draderel.Marketplace.MeinPaket.Comunication
{
	[System.Xml.Serialization.XmlType(TypeName = "parent")]
	public class Parent
	{
		#region code
		[System.Xml.Serialization.XmlAttribute(AttributeName = "code")]
		public string Code { get; set; } = string.Empty;
		#endregion
	}
}
