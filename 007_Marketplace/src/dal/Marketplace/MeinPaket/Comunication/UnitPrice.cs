using System;
using Draderel.Interface;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	/// <summary>
	/// Written as a unitprice element with a unit attribute and the price as element text.
	/// </summary>
	public class UnitPrice
	{
		#region BaseUnit
		/// <summary>
		/// Der Einheitstyp des Grundpreises (VE). Gültige Werte sind MGM, KGM, MTR, LTR und SET.
		/// Bei " " wird ohne Grundpreisangabe exportiert.
		/// >> "unit" >> Attribute
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "unit")]
		public string BaseUnit { get; set; } = string.Empty;
		#endregion
		#region Price
		/// <summary>
		/// Der Preis in der lokalen Währung als Formatierter String >> "unitprice"
		/// >> "GP und 2 Decimal Stellen" >> Text
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Price { get; set; } = null;
		#endregion

		#region Methods
		public static UnitPrice Create(Grundpreis grundpreis, double preis)
		{
			UnitPrice unitPrice = null;
			// Without a Grundpreis the result is null, and callers that assign it leave the
			// unitprice element out.
			if (grundpreis != null)
			{
				unitPrice = new UnitPrice();
			}

			// Kann null sein!!!
			return unitPrice;
		}
		#endregion
	}
}
