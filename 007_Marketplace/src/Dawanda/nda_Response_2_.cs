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
	[XmlType(Namespace="http://dawanda.com/api/resources/schemas/v1.1/Response")]
	[XmlRoot(Namespace="http://dawanda.com/api/resources/schemas/v1.1/Response", IsNullable=false)]
	public class response
	{
		private string statusField;

		private string productField;

		private string messageField;

		private string transaction_idField;

		private responseProduct_import product_importField;

		public string status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
			}
		}

		public string product
		{
			get
			{
				return this.productField;
			}
			set
			{
				this.productField = value;
			}
		}

		public string message
		{
			get
			{
				return this.messageField;
			}
			set
			{
				this.messageField = value;
			}
		}

		public string transaction_id
		{
			get
			{
				return this.transaction_idField;
			}
			set
			{
				this.transaction_idField = value;
			}
		}

		public responseProduct_import product_import
		{
			get
			{
				return this.product_importField;
			}
			set
			{
				this.product_importField = value;
			}
		}
	}
}
