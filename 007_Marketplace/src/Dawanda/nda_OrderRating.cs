namespace DaWanda
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	[GeneratedCode("xsd", "4.0.30319.17929")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType=true, Namespace="http://dawanda.com/api/reources/schemas/OrderRating.xsd")]
	[XmlRoot(Namespace="http://dawanda.com/api/reources/schemas/OrderRating.xsd", IsNullable=false)]
	public class order_rating
	{
		private string ratingField;

		private string commentField;

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string rating
		{
			get
			{
				return this.ratingField;
			}
			set
			{
				this.ratingField = value;
			}
		}

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}
	}
}
