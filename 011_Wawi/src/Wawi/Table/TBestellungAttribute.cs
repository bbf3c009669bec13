/*
 * Maps tBestellungAttribut rows, which hold name/value pairs attached to an order. kBestellung and
 * cName together form the key, so an order holds each attribute name once.
 */
using System;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Logging;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TBestellungAttribute : WawiTable
	{
		override public String TableName
		{
			get { return "TBestellungAttribut"; }
		}

		public Int64 Bestellung
		{
			get { return (Int64)GetValue("kBestellung"); }
			set { SetValue("kBestellung", value); }
		}

		public String Name
		{
			get { return (String)GetValue("cName"); }
			set { SetValue("cName", value); }
		}

		public String Value
		{
			get { return (String)GetValue("cValue"); }
			set { SetValue("cValue", value); }
		}

		/// <summary>
		/// Only cValue is not part of the key.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("kBestellung", TableColumn.Type.PrimaryKey);
			AddColumn("cName", TableColumn.Type.PrimaryKey);
			AddColumn("cValue", TableColumn.Type.String);
		}
	}
}
