/*
 * Maps the tSpracheUsed table and exposes the cNameEng, cNameDeu and cISO columns as strings
 * through WawiTable's GetValue<T> and SetValue<T>. Alongside the mapping it declares two Convert
 * overloads that produce Sprache, plus static lookups FindByIso, GetStandard and GetStandardId
 * that take a DatabaseConnector.
 */
using System;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TSpracheUsed : WawiTable
	{
		public override string TableName
		{
			get
			{
				return "tSpracheUsed";
			}
		}

		public string NameEng
		{
			get
			{
				return base.GetValue<string>("cNameEng");
			}
			set
			{
				base.SetValue<string>("cNameEng", value);
			}
		}

		public string NameDeu
		{
			get
			{
				return base.GetValue<string>("cNameDeu");
			}
			set
			{
				base.SetValue<string>("cNameDeu", value);
			}
		}

		/// <summary>
		/// The ISO value is passed through as stored, with no case or length check here.
		/// </summary>
		public string ISO
		{
			get
			{
				return base.GetValue<string>("cISO");
			}
			set
			{
				base.SetValue<string>("cISO", value);
			}
		}

		public bool Standard
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		protected override void RegisterColumns()
		{
		}

		public Sprache Convert()
		{
			return null;
		}

		public Sprache Convert(Sprache sprache)
		{
			return null;
		}

		public static Sprache FindByIso(DatabaseConnector wawi, Sprache sprache)
		{
			return null;
		}

		public static Sprache GetStandard(DatabaseConnector wawi)
		{
			return null;
		}

		public static TSpracheUsed GetStandardId(DatabaseConnector wawi)
		{
			return null;
		}
	}
}
