/*
 * Maps tHintergrundDienst, whose row holds an interval in seconds and flags for background tasks.
 * All its properties are read-only. IsEnabled depends only on the Wawi version reported by the
 * connector, not on the table's contents.
 */
using System;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class THintergrundDienst : WawiTable
	{
		override public String TableName
		{
			get { return "tHintergrundDienst"; }
		}

		override public bool HasId { get { return true; } }

		/// <summary>
		/// nSek is registered as Number but read as Int32, so the stored value must already have
		/// that runtime type or the cast throws.
		/// </summary>
		public Int32 Sek
		{
			get { return (Int32)GetValue("nSek"); }
		}

		/// <summary>
		/// Each flag column is registered with the Boolean column type, and its getter casts the
		/// stored value directly to Boolean.
		/// </summary>
		public Boolean KeinShop
		{
			get { return (Boolean)GetValue("cKeinShop"); }
		}

		public Boolean KundenUpdate
		{
			get { return (Boolean)GetValue("cKundenUpdate"); }
		}

		public Boolean Aktiv
		{
			get { return (Boolean)GetValue("cAktiv"); }
		}

		public Boolean ReDrucken
		{
			get { return (Boolean)GetValue("cReDrucken"); }
		}

		public Boolean WebshopAuftrag
		{
			get { return (Boolean)GetValue("cWebshopAuftrag"); }
		}

		public Boolean KeinEbay
		{
			get { return (Boolean)GetValue("cKeinEbay"); }
		}

		public Boolean EbaySmall
		{
			get { return (Boolean)GetValue("cEbaySmall"); }
		}

		public Boolean EbayAuftrag
		{
			get { return (Boolean)GetValue("cEbayAuftrag"); }
		}

		public Boolean KeinAmazon
		{
			get { return (Boolean)GetValue("cKeinAmazon"); }
		}

		public Boolean AmazonAuftrag
		{
			get { return (Boolean)GetValue("cAmazonAuftrag"); }
		}

		public Boolean EbayBestand
		{
			get { return (Boolean)GetValue("cEbayBestand"); }
		}

		public Boolean Waehrung
		{
			get { return (Boolean)GetValue("cWaehrung"); }
		}

		public Boolean Repricer
		{
			get { return (Boolean)GetValue("cRepricer"); }
		}

		/// <summary>
		/// kHintergrundDienst is the PrimaryKey_ID column and has no property.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("kHintergrundDienst", TableColumn.Type.PrimaryKey_ID);
			AddColumn("nSek", TableColumn.Type.Number);
			AddColumn("cKeinShop", TableColumn.Type.Boolean);
			AddColumn("cKundenUpdate", TableColumn.Type.Boolean);
			AddColumn("cAktiv", TableColumn.Type.Boolean);
			AddColumn("cReDrucken", TableColumn.Type.Boolean);
			AddColumn("cWebshopAuftrag", TableColumn.Type.Boolean);
			AddColumn("cKeinEbay", TableColumn.Type.Boolean);
			AddColumn("cEbaySmall", TableColumn.Type.Boolean);
			AddColumn("cEbayAuftrag", TableColumn.Type.Boolean);
			AddColumn("cKeinAmazon", TableColumn.Type.Boolean);
			AddColumn("cAmazonAuftrag", TableColumn.Type.Boolean);
			AddColumn("cEbayBestand", TableColumn.Type.Boolean);
			AddColumn("cWaehrung", TableColumn.Type.Boolean);
			AddColumn("cRepricer", TableColumn.Type.Boolean);
		}

		public static bool IsEnabled(DatabaseConnector wawi)
		{
            if (wawi.IsWawiVersionGreater("1.2.340.0"))
            {
                return true;
            }
            return false;
		}
	}
}
