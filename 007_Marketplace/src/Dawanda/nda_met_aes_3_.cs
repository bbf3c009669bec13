namespace DaWanda
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;

	[GeneratedCode("xsd", "4.0.30319.17929")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType=true, Namespace="http://dawanda.com/api/resources/schemas/meta-data/CategoryAttributes")]
	[XmlRoot(Namespace="http://dawanda.com/api/resources/schemas/meta-data/CategoryAttributes", IsNullable=false)]
	public class category_attributes
	{
		private category_attributesCategory_attribute[] itemsField;

		[XmlElement("category_attribute")]
		public category_attributesCategory_attribute[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
	}
}
