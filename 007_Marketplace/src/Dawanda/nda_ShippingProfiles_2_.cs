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
	public class shipping_profilesShipping_profilePricing_info
	{
		private string combi_centsField;

		private string single_centsField;

		[XmlAttribute()]
		public string combi_cents
		{
			get
			{
				return this.combi_centsField;
			}
			set
			{
				this.combi_centsField = value;
			}
		}

		[XmlAttribute()]
		public string single_cents
		{
			get
			{
				return this.single_centsField;
			}
			set
			{
				this.single_centsField = value;
			}
		}
	}
}
