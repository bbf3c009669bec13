/*
 * Maps the trechnungsadresse table onto one property per column, and each property forwards reads
 * and writes to WawiTable's GetValue<T> or SetValue<T> with the column name and a type argument.
 * The row is tied to a customer through kKunde, and the other columns are strings for name,
 * address and contact fields. The class declares ITransformable<Kunde> and a static GetKunde that
 * takes a DatabaseConnector and a Bestellung.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TRechnungsadresse : WawiTable, ITransformable<Kunde>
	{
		public override string TableName
		{
			get
			{
				return "trechnungsadresse";
			}
		}

		/// <summary>
		/// kKunde is read and written as a long, unlike the int keys used by the other tables in
		/// this group, so changing the type argument to int changes the type that GetValue&lt;T&gt;
		/// is asked for.
		/// </summary>
		public long Kunde
		{
			get
			{
				return base.GetValue<long>("kKunde");
			}
			set
			{
				base.SetValue<long>("kKunde", value);
			}
		}

		/// <summary>
		/// Every string column below carries a c prefix that the property name drops, so cFirma
		/// becomes Firma.
		/// </summary>
		public string Firma
		{
			get
			{
				return base.GetValue<string>("cFirma");
			}
			set
			{
				base.SetValue<string>("cFirma", value);
			}
		}

		public string Anrede
		{
			get
			{
				return base.GetValue<string>("cAnrede");
			}
			set
			{
				base.SetValue<string>("cAnrede", value);
			}
		}

		public string Titel
		{
			get
			{
				return base.GetValue<string>("cTitel");
			}
			set
			{
				base.SetValue<string>("cTitel", value);
			}
		}

		public string Vorname
		{
			get
			{
				return base.GetValue<string>("cVorname");
			}
			set
			{
				base.SetValue<string>("cVorname", value);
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

		public string Strasse
		{
			get
			{
				return base.GetValue<string>("cStrasse");
			}
			set
			{
				base.SetValue<string>("cStrasse", value);
			}
		}

		/// <summary>
		/// cPLZ is kept as a string rather than a number, so a value such as 01067 keeps its
		/// leading zero.
		/// </summary>
		public string PLZ
		{
			get
			{
				return base.GetValue<string>("cPLZ");
			}
			set
			{
				base.SetValue<string>("cPLZ", value);
			}
		}

		public string Ort
		{
			get
			{
				return base.GetValue<string>("cOrt");
			}
			set
			{
				base.SetValue<string>("cOrt", value);
			}
		}

		public string Land
		{
			get
			{
				return base.GetValue<string>("cLand");
			}
			set
			{
				base.SetValue<string>("cLand", value);
			}
		}

		public string Tel
		{
			get
			{
				return base.GetValue<string>("cTel");
			}
			set
			{
				base.SetValue<string>("cTel", value);
			}
		}

		public string Zusatz
		{
			get
			{
				return base.GetValue<string>("cZusatz");
			}
			set
			{
				base.SetValue<string>("cZusatz", value);
			}
		}

		public string AdressZusatz
		{
			get
			{
				return base.GetValue<string>("cAdressZusatz");
			}
			set
			{
				base.SetValue<string>("cAdressZusatz", value);
			}
		}

		public string PostID
		{
			get
			{
				return base.GetValue<string>("cPostID");
			}
			set
			{
				base.SetValue<string>("cPostID", value);
			}
		}

		public string Mobil
		{
			get
			{
				return base.GetValue<string>("cMobil");
			}
			set
			{
				base.SetValue<string>("cMobil", value);
			}
		}

		public string Mail
		{
			get
			{
				return base.GetValue<string>("cMail");
			}
			set
			{
				base.SetValue<string>("cMail", value);
			}
		}

		public string Fax
		{
			get
			{
				return base.GetValue<string>("cFax");
			}
			set
			{
				base.SetValue<string>("cFax", value);
			}
		}

		public string Bundesland
		{
			get
			{
				return base.GetValue<string>("cBundesland");
			}
			set
			{
				base.SetValue<string>("cBundesland", value);
			}
		}

		/// <summary>
		/// ISO and Land are separate string columns, and nothing in this class keeps them in
		/// agreement.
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

		/// <summary>
		/// KundenNr is a string column, separate from the numeric kKunde key above.
		/// </summary>
		public string KundenNr
		{
			get
			{
				return base.GetValue<string>("cKundenNr");
			}
			set
			{
				base.SetValue<string>("cKundenNr", value);
			}
		}

		public string ZHaenden
		{
			get
			{
				return base.GetValue<string>("cZHaenden");
			}
			set
			{
				base.SetValue<string>("cZHaenden", value);
			}
		}

		protected override void RegisterColumns()
		{
		}

		public static Kunde GetKunde(DatabaseConnector wawi, Bestellung bestellung)
		{
			return null;
		}

		public Kunde Convert()
		{
			return null;
		}
	}
}
