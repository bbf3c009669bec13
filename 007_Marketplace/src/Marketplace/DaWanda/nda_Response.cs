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
	[XmlType(AnonymousType=true, Namespace="http://dawanda.com/api/resources/schemas/v1.1/Response")]
	public class responseProduct_import
	{
		private int failuresField;

		private bool failuresFieldSpecified;

		private int totalField;

		private bool totalFieldSpecified;

		private int remainingField;

		private bool remainingFieldSpecified;

		private string urlField;

		[XmlAttribute()]
		public int failures
		{
			get
			{
				return this.failuresField;
			}
			set
			{
				this.failuresField = value;
			}
		}

		[XmlIgnore()]
		public bool failuresSpecified
		{
			get
			{
				return this.failuresFieldSpecified;
			}
			set
			{
				this.failuresFieldSpecified = value;
			}
		}

		[XmlAttribute()]
		public int total
		{
			get
			{
				return this.totalField;
			}
			set
			{
				this.totalField = value;
			}
		}

		[XmlIgnore()]
		public bool totalSpecified
		{
			get
			{
				return this.totalFieldSpecified;
			}
			set
			{
				this.totalFieldSpecified = value;
			}
		}

		[XmlAttribute()]
		public int remaining
		{
			get
			{
				return this.remainingField;
			}
			set
			{
				this.remainingField = value;
			}
		}

		[XmlIgnore()]
		public bool remainingSpecified
		{
			get
			{
				return this.remainingFieldSpecified;
			}
			set
			{
				this.remainingFieldSpecified = value;
			}
		}

		[XmlAttribute()]
		public string url
		{
			get
			{
				return this.urlField;
			}
			set
			{
				this.urlField = value;
			}
		}
	}
}
