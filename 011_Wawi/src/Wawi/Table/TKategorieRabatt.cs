/*
 * Maps tKategorieRabatt rows, each holding a discount for one category, customer group and shop.
 * The discount is read and written as a Single from a Number column.
 */
using System;
using System.Collections.Generic;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TKategorieRabatt : WawiTable
	{
		override public String TableName
		{
			get { return "tKategorieRabatt"; }
		}

		override public bool HasId { get { return true; } }

		public Int32 Kategorie
		{
			get { return (Int32)GetValue("kKategorie"); }
			set { SetValue("kKategorie", value); }
		}

		public Int32 KundenGruppe
		{
			get { return (Int32)GetValue("kKundenGruppe"); }
			set { SetValue("kKundenGruppe", value); }
		}

		public Int32 Shop
		{
			get { return (Int32)GetValue("kShop"); }
			set { SetValue("kShop", value); }
		}

		public Single Rabatt
		{
			get { return (Single)GetValue("fRabatt"); }
			set { SetValue("fRabatt", value); }
		}

		/// <summary>
		/// kKategorieRabatt is the generated key; the category, customer group and shop columns are
		/// plain Int columns, not key parts.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("kKategorieRabatt", TableColumn.Type.PrimaryKey_ID);
			AddColumn("kKategorie", TableColumn.Type.Int);
			AddColumn("kKundenGruppe", TableColumn.Type.Int);
			AddColumn("kShop", TableColumn.Type.Int);
			AddColumn("fRabatt", TableColumn.Type.Number);
		}

		public static float GetRabatt(DatabaseConnector wawi, List<Draderel.Interface.Kategorie> kategorien, TKundenGruppe tKundenGruppe)
		{
            return 0;
		}
	}
}
