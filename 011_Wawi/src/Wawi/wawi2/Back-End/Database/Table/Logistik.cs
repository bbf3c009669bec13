/*
 * Maps rows of the tspediteur table onto typed properties. Each getter and setter forwards to
 * WawiTable's GetValue<T> or SetValue<T> with a column name, and the type argument sets the CLR
 * type, so a column is reached only through the exact string and type written here.
 */
namespace Draderel.Wawi.JTL.Table
{
	public sealed class TLogistik : WawiTable
	{
		public override string TableName
		{
			get
			{
				return "tspediteur";
			}
		}

		public string Name
		{
			get
			{
				return base.GetValue<string>("cName");
			}
			set
			{
				base.SetValue<string>("cName", value);
			}
		}

		public string URL
		{
			get
			{
				return base.GetValue<string>("cURL");
			}
			set
			{
				base.SetValue<string>("cURL", value);
			}
		}

		/// <summary>
		/// nStandard is held as a byte, so its values run from 0 through 255.
		/// </summary>
		public byte Standard
		{
			get
			{
				return base.GetValue<byte>("nStandard");
			}
			set
			{
				base.SetValue<byte>("nStandard", value);
			}
		}

		public string AmazonCC
		{
			get
			{
				return base.GetValue<string>("cAmazonCC");
			}
			set
			{
				base.SetValue<string>("cAmazonCC", value);
			}
		}

		public string EbayCC
		{
			get
			{
				return base.GetValue<string>("cEbayCC");
			}
			set
			{
				base.SetValue<string>("cEbayCC", value);
			}
		}

		/// <summary>
		/// Both template columns, nExportVorlage and nSendungsdatenImportVorlage, are read and
		/// written as int.
		/// </summary>
		public int ExportVorlage
		{
			get
			{
				return base.GetValue<int>("nExportVorlage");
			}
			set
			{
				base.SetValue<int>("nExportVorlage", value);
			}
		}

		public int SendungsdatenImportVorlage
		{
			get
			{
				return base.GetValue<int>("nSendungsdatenImportVorlage");
			}
			set
			{
				base.SetValue<int>("nSendungsdatenImportVorlage", value);
			}
		}

		protected override void RegisterColumns()
		{
		}
	}
}
