/*
 * Maps the tMerkmalWertSprache table, whose rows pair a kMerkmalWert key and a kSprache key with
 * text columns for value, SEO, meta data and description. Every property forwards to WawiTable's
 * GetValue<T> or SetValue<T> under its column name. The class also offers a static GetLanguage
 * that takes two DatabaseConnector instances, a UShop and a TArtikelMerkmal.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TMerkmalWertSprache : WawiTable
	{
		public override string TableName
		{
			get
			{
				return "tMerkmalWertSprache";
			}
		}

		/// <summary>
		/// HasId is overridden to report true, which no other table in this group does.
		/// </summary>
		public override bool HasId
		{
			get
			{
				return true;
			}
		}

		public int MerkmalWert
		{
			get
			{
				return base.GetValue<int>("kMerkmalWert");
			}
			set
			{
				base.SetValue<int>("kMerkmalWert", value);
			}
		}

		public int Sprache
		{
			get
			{
				return base.GetValue<int>("kSprache");
			}
			set
			{
				base.SetValue<int>("kSprache", value);
			}
		}

		/// <summary>
		/// Property names drop the c or k prefix of their column, so Wert maps to cWert.
		/// </summary>
		public string Wert
		{
			get
			{
				return base.GetValue<string>("cWert");
			}
			set
			{
				base.SetValue<string>("cWert", value);
			}
		}

		public string Seo
		{
			get
			{
				return base.GetValue<string>("cSeo");
			}
			set
			{
				base.SetValue<string>("cSeo", value);
			}
		}

		public string MetaTitle
		{
			get
			{
				return base.GetValue<string>("cMetaTitle");
			}
			set
			{
				base.SetValue<string>("cMetaTitle", value);
			}
		}

		public string MetaKeywords
		{
			get
			{
				return base.GetValue<string>("cMetaKeywords");
			}
			set
			{
				base.SetValue<string>("cMetaKeywords", value);
			}
		}

		public string MetaDescription
		{
			get
			{
				return base.GetValue<string>("cMetaDescription");
			}
			set
			{
				base.SetValue<string>("cMetaDescription", value);
			}
		}

		public string Beschreibung
		{
			get
			{
				return base.GetValue<string>("cBeschreibung");
			}
			set
			{
				base.SetValue<string>("cBeschreibung", value);
			}
		}

		protected override void RegisterColumns()
		{
		}

		public static TMerkmalWertSprache GetLanguage(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikelMerkmal tArtikelMerkmal)
		{
			return null;
		}
	}
}
