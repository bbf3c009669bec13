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
	public class category_attributesCategory_attribute
	{
		private category_attributesCategory_attributeValue[] valueField;

		private string max_valuesField;

		private string titleField;

		[XmlElement("value")]
		public category_attributesCategory_attributeValue[] value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}

		[XmlAttribute()]
		public string max_values
		{
			get
			{
				return this.max_valuesField;
			}
			set
			{
				this.max_valuesField = value;
			}
		}

		[XmlAttribute()]
		public string title
		{
			get
			{
				return this.titleField;
			}
			set
			{
				this.titleField = value;
			}
		}
	}
}
