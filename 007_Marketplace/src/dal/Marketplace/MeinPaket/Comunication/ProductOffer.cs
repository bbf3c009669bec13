using System;
using System.Collections.Generic;
using Draderel.Interface;
using Draderel.Shared;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	/// <summary>
	/// One product offer. The serialized fields are the formatted strings; Price, StartDate and
	/// EndDate are XmlIgnore and only hold the source values.
	/// </summary>
	[System.Xml.Serialization.XmlType(TypeName = "productOffer")]
	public class ProductOffer
	{
		#region productId
		/// <summary>
		/// Eine unique Id eines Produktes. >> "productId"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "productId", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
		public string ProductId { get; set; } = string.Empty;
		#endregion

		#region price
		/// <summary>
		/// Der Preis in der lokalen Währung (double). >> "price"
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public double Price { get; set; } = 0.0;

		/// <summary>
		/// Der Preis in der lokalen Währung als Formatierter String >> "price"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "price")]
		public string PriceFormatted { get; set; } = null;
		#endregion

		#region unitprice
		/// <summary>
		/// Der Grundpreis als Formatierter String >> "unitprice"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "unitprice")]
		public UnitPrice UnitPrice { get; set; } = null;
		#endregion

		#region taxGroup
		/// <summary>
		/// Die Steuergruppe >> "taxGroup"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "taxGroup")]
		public string TaxGroup { get; set; } = null;
		#endregion

		#region availability
		/// <summary>
		/// Anzahl der zur Verfügung stehenden Artikel. Bestände von 1-10 werden
		/// automatisch Bestände von 10 gesetzt. Gültige Werte: 0-999999999.
		/// >> "availability"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "availability")]
		public long Availability { get; set; } = 0;
		#endregion

		#region startDate
		/// <summary>
		/// Gültig Ab Datum als Formatierter String >> "startDate"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "startDate")]
		public string StartDateFormatted { get; set; } = null;

		/// <summary>
		/// Gültig Ab Datum >>Preise sind nur exportfähig, wenn gültig ab & gültig bis gesetzt sind<<
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public DateTime? StartDate { get; set; } = null;
		#endregion

		#region endDate
		/// <summary>
		/// Gültig bis Datum als Formatierter String >> "endDate"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "endDate")]
		public string EndDateFormatted { get; set; } = null;

		/// <summary>
		/// Gültig bis Datum >> "endDate" << >>Preise sind nur exportfähig, wenn gültig ab & gültig bis gesetzt sind<<
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public DateTime? EndDate { get; set; } = null;
		#endregion

		#region deliverytime
		/// <summary>
		/// Die Lieferzeit des Artikels in Tagen. Angabe in Zahlen.
		/// Ist die Lieferzeit größer als 7 Tage, muss im Feld
		/// "availability" 0 angegeben werden >> "deliverytime"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "deliverytime")]
		public int Deliverytime { get; set; } = 0;
		#endregion

		#region deliveryCost
		/// <summary>
		/// Lieferkosten für den Artikel >> "deliveryCost"
		/// >> Lieferkosten Default = 0 wenn auf Paketversicherung gestellt << 19.10.2017
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "deliveryCost")]
		public Price DeliveryCost { get; set; } = null;
		#endregion

		#region fixedCost
		/// <summary>
		/// Neuer XML Tag >> "fixedCost" >> Fixe Versandkosten >> Default ist TRUE << 25.09.2017
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "fixedCost")]
		public bool FixedCost { get; set; } = true;
		#endregion

		#region dispatchType
		/// <summary>
		/// Der Wert repräsentiert eine Versandklasse, ein Produkt kann mehreren einer höherwertigen Klasse zugeordnet werden.
		/// Die Klassen sind 1: parcel, 2: long_goods, 3: heavy_goods. Wenn der Wert nicht gesetzt ist, wird von parcel ausgegangen.
		/// >> "dispatch_type" 0
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "dispatchType")]
		public string DispatchType { get; set; } = null;
		#endregion

		#region ctor
		public ProductOffer()
		{

		}

		/// <summary>
		/// Builds the offer from an article. versandKlassenMapping maps VersandklasseId to the
		/// dispatch class string and must not be null.
		/// </summary>
		public ProductOffer(Artikel artikel, Dictionary<long, string> versandKlassenMapping)
		{
			this.ProductId = artikel.ArtikelNr;
			this.Price = artikel.Preismitoptionen;
			// Culture-dependent currency format: 19.99 under de-DE becomes "19,99 €".
			this.PriceFormatted = artikel.Preismitoptionen.ToString("c2");
			this.TaxGroup = MapSteuer(artikel.Steuer);
			// Null when the article has no Grundpreis; the unitprice element is then omitted.
			this.UnitPrice = UnitPrice.Create(artikel.Grundpreis, artikel.Preismitoptionen);
			this.Availability = (long)artikel.Bestand;
			// Only an exactly empty formatted date yields no start date. Any other value, null
			// included, takes Erscheinungsdatum.
			this.StartDate = artikel.ErscheinungsdatumFormatted == string.Empty ? null : artikel.Erscheinungsdatum as DateTime?; // Erscheinungsdatum
			this.EndDate = null; // Ablaufdatum nicht implementiert
			this.Deliverytime = artikel.Lieferzeit;
			// Delivery cost is always zero here, and its formatted value uses a fixed decimal
			// comma regardless of culture.
			this.DeliveryCost = new Price() { ValueFormatted = "0,00", Value = 0.0 };
			this.FixedCost = true; // Default
			// An unmapped class id leaves DispatchType null, so the element is left out, which the
			// property note treats as parcel.
			this.DispatchType = versandKlassenMapping.ContainsKey(artikel.VersandklasseId) ? versandKlassenMapping[artikel.VersandklasseId] : null;
		}

		/// <summary>
		/// Mapping der Steuersätze
		/// </summary>
		private static string MapSteuer(Steuer steuer)
		{
			// A null Steuer or null Satz falls through to tax_normal. Only rates of exactly 0 and
			// 7 map specially; 19 or any other rate gives tax_normal.
			switch(steuer?.Satz)
            {
				case 0m: return "tax_free";
				case 7m: return "tax_reduced";
                default: return "tax_normal";
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// The reverse mapping carries ProductId and Price only.
		/// </summary>
		public Artikel ToArtikel()
        {
			Artikel artikel = new Artikel(){
				ArtikelNr =  this.ProductId,
				Preismitoptionen = this.Price
			};
		    return artikel;
        }
		#endregion
	}
}
