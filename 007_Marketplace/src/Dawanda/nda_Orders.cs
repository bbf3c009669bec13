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
	[XmlType(AnonymousType=true, Namespace="http://dawanda.com/api/resources/schemas/Orders")]
	[XmlRoot(Namespace="http://dawanda.com/api/resources/schemas/Orders", IsNullable=false)]
	public class orders
	{
		private object[] itemsField;

		[XmlElement("order", typeof(ordersOrder))]
		[XmlElement("query", typeof(ordersQuery))]
		public object[] Items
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
