/*
 * Maps tBestellattributKey, a list of attribute names keyed by cName. CreateBestellattributKey
 * adds a name only when Search does not find it, so calling it twice with the same name leaves one
 * row.
 */
using System;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Logging;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TBestellungAttributeKey : WawiTable
	{
		override public String TableName
		{
			get { return "tBestellattributKey"; }
		}

		public String Name
		{
			get { return (String)GetValue("cName"); }
			set { SetValue("cName", value); }
		}

		override protected void RegisterColumns()
		{
			AddColumn("cName", TableColumn.Type.PrimaryKey);
		}

		public static void CreateBestellattributKey(DatabaseConnector wawi, String name)
		{
            // old: om_bestellungattribute_key, new: tBestellattributKey
            TBestellungAttributeKey tBestellungAttributeKey = new TBestellungAttributeKey();
			tBestellungAttributeKey.Connect(wawi.Connection);
			long cntKey = tBestellungAttributeKey.Search("cName", name);

			// A result of -1 means the name is not in the table. Only then is a row added, logged
			// and stored with Apply.
			if (cntKey == -1)
			{
				Notice.Log("TBestellungsattributKey#createBestellattributKey: Creating new Attribute {0}", name);
				tBestellungAttributeKey.AddNew();
				tBestellungAttributeKey.Name = name;
				tBestellungAttributeKey.Apply();
			}
		}
	}
}
