/*
 * Maps tStringSprache rows, which hold one string per text attribute and language. kTextAttr and
 * kSprache together form the key.
 */
using System;
using Draderel.Common;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TStringSprache : WawiTable
	{
		override public String TableName
		{
			get { return "tStringSprache"; }
		}

		override public bool HasId { get { return true; } }

		public Int32 TextAttr
		{
			get { return (Int32)GetValue("kTextAttr"); }
			set { SetValue("kTextAttr", value); }
		}

		public Int32 Sprache
		{
			get { return (Int32)GetValue("kSprache"); }
			set { SetValue("kSprache", value); }
		}

		public String Value
		{
			get { return (String)GetValue("cString"); }
			set { SetValue("cString", value); }
		}

		/// <summary>
		/// Value reads and writes the column cString.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("kTextAttr", TableColumn.Type.PrimaryKey_ID);
			AddColumn("kSprache", TableColumn.Type.PrimaryKey);
			AddColumn("cString", TableColumn.Type.String);
		}
	}
}
