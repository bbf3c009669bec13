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
	[XmlRoot(Namespace="http://dawanda.com/api/resources/schemas/ShippingProfiles", IsNullable=false)]
	public class shipping_profiles
	{
		private shipping_profilesShipping_profile[] itemsField;

		[XmlElement("shipping_profile")]
		public shipping_profilesShipping_profile[] Items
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
