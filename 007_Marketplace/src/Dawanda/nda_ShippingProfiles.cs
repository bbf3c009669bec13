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
	[XmlType(AnonymousType=true, Namespace="http://dawanda.com/api/resources/schemas/ShippingProfiles")]
	public class shipping_profilesShipping_profile
	{
		private shipping_profilesShipping_profilePricing_info[] pricing_infoField;

		private string idField;

		private string nameField;

		[XmlElement("pricing_info")]
		public shipping_profilesShipping_profilePricing_info[] pricing_info
		{
			get
			{
				return this.pricing_infoField;
			}
			set
			{
				this.pricing_infoField = value;
			}
		}

		[XmlAttribute()]
		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		[XmlAttribute()]
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}
}
