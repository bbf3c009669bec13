/*
 * Maps rows of the tAdressExportFelder table to typed properties, with one row describing one
 * field of an address export template. Each property reads or writes its column through the
 * inherited GetValue and SetValue calls. RegisterColumns declares the same column names that the
 * properties use.
 */
using System;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Logging;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TAdressExportFelder : WawiTable
	{
		override public bool HasId { get { return true; } }
		override public String TableName
		{
			get { return "tAdressExportFelder"; }
		}

		/// <summary>
		/// Key of the export template this field belongs to; it is the only non-key column
		/// registered as NotNull.
		/// </summary>
		public Int64 AdressExportVorlage
		{
			get { return (Int64)GetValue("kAdressExportVorlage"); }
			set { SetValue("kAdressExportVorlage", value); }
		}

		/// <summary>
		/// Values are cast straight to Int64 or String, so the stored value must already have that
		/// runtime type or the cast throws.
		/// </summary>
		public Int64 FeldNr
		{
			get { return (Int64)GetValue("nFeldNr"); }
			set { SetValue("nFeldNr", value); }
		}

		public String Prefix
		{
			get { return (String)GetValue("cPrefix"); }
			set { SetValue("cPrefix", value); }
		}

		public String Wert
		{
			get { return (String)GetValue("cWert"); }
			set { SetValue("cWert", value); }
		}

		public String Suffix
		{
			get { return (String)GetValue("cSuffix"); }
			set { SetValue("cSuffix", value); }
		}

		public String StandardWert
		{
			get { return (String)GetValue("cStandardWert"); }
			set { SetValue("cStandardWert", value); }
		}

		public String Name
		{
			get { return (String)GetValue("cName"); }
			set { SetValue("cName", value); }
		}

		public Int64 Maxlen
		{
			get { return (Int64)GetValue("nMaxlen"); }
			set { SetValue("nMaxlen", value); }
		}

		/// <summary>
		/// The property name is spelled differently from its column cZusatzzeile; calls that work
		/// by column name, such as SetValue or Search, need the column spelling.
		/// </summary>
		public String Zusatzeile
		{
			get { return (String)GetValue("cZusatzzeile"); }
			set { SetValue("cZusatzzeile", value); }
		}

		/// <summary>
		/// The row's own key kAdressExportFelder is registered as PrimaryKey_ID but has no property
		/// here.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("kAdressExportFelder", TableColumn.Type.PrimaryKey_ID);
			AddColumn("kAdressExportVorlage", TableColumn.Type.NotNull);
			AddColumn("nFeldNr", TableColumn.Type.None);
			AddColumn("cPrefix", TableColumn.Type.None);
			AddColumn("cWert", TableColumn.Type.None);
			AddColumn("cSuffix", TableColumn.Type.None);
			AddColumn("cStandardWert", TableColumn.Type.None);
			AddColumn("cName", TableColumn.Type.None);
			AddColumn("nMaxlen", TableColumn.Type.None);
			AddColumn("cZusatzzeile", TableColumn.Type.None);
		}
	}
}
