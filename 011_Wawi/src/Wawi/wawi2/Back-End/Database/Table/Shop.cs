/*
 * Maps the tShop table onto typed properties that pass each read and write to WawiTable under a
 * fixed column name. String columns hold the API key, the name and the web access fields, bytes
 * hold several n columns, and ints hold the kFirma and kKategorie keys. The class declares
 * ITransformable<WawiShop> and a static GetStandard that takes a DatabaseConnector.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TShop : WawiTable, ITransformable<WawiShop>
	{
		public override string TableName
		{
			get
			{
				return "tShop";
			}
		}

		public string APIKey
		{
			get
			{
				return base.GetValue<string>("cAPIKey");
			}
			set
			{
				base.SetValue<string>("cAPIKey", value);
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

		public string ServerWeb
		{
			get
			{
				return base.GetValue<string>("cServerWeb");
			}
			set
			{
				base.SetValue<string>("cServerWeb", value);
			}
		}

		public string BenutzerWeb
		{
			get
			{
				return base.GetValue<string>("cBenutzerWeb");
			}
			set
			{
				base.SetValue<string>("cBenutzerWeb", value);
			}
		}

		/// <summary>
		/// cPasswortWeb is read and written as a plain string, and this class does not transform
		/// it.
		/// </summary>
		public string PasswortWeb
		{
			get
			{
				return base.GetValue<string>("cPasswortWeb");
			}
			set
			{
				base.SetValue<string>("cPasswortWeb", value);
			}
		}

		/// <summary>
		/// nHttpPut, nShopAuftragsNr, nGesperrt and nAngebot are all bytes, so each is limited to 0
		/// through 255.
		/// </summary>
		public byte HttpPut
		{
			get
			{
				return base.GetValue<byte>("nHttpPut");
			}
			set
			{
				base.SetValue<byte>("nHttpPut", value);
			}
		}

		public byte ShopAuftragsNr
		{
			get
			{
				return base.GetValue<byte>("nShopAuftragsNr");
			}
			set
			{
				base.SetValue<byte>("nShopAuftragsNr", value);
			}
		}

		public byte Gesperrt
		{
			get
			{
				return base.GetValue<byte>("nGesperrt");
			}
			set
			{
				base.SetValue<byte>("nGesperrt", value);
			}
		}

		/// <summary>
		/// kFirma and kKategorie use int, while the customer key in trechnungsadresse uses long.
		/// </summary>
		public int Firma
		{
			get
			{
				return base.GetValue<int>("kFirma");
			}
			set
			{
				base.SetValue<int>("kFirma", value);
			}
		}

		public byte Angebot
		{
			get
			{
				return base.GetValue<byte>("nAngebot");
			}
			set
			{
				base.SetValue<byte>("nAngebot", value);
			}
		}

		public int Kategorie
		{
			get
			{
				return base.GetValue<int>("kKategorie");
			}
			set
			{
				base.SetValue<int>("kKategorie", value);
			}
		}

		protected override void RegisterColumns()
		{
		}

		public WawiShop Convert()
		{
			return null;
		}

		public static long GetStandard(DatabaseConnector wawi)
		{
			return 0L;
		}
	}
}
