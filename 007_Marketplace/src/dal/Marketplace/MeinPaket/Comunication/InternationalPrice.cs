using System;
using Draderel.Interface;
using Draderel.Shared;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	/// <summary>
	/// Per-country price for one offer. Only the formatted strings reach the XML; the double fields
	/// are XmlIgnore and hold the source values in process.
	/// </summary>
	[System.Xml.Serialization.XmlType(TypeName = "internationalPrice")]
	public class InternationalPrice
	{
		#region productId
		/// <summary>
		/// Eine unique Id eines Produktes. >> "productId"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "productId")]
		public string ProductId { get; set; } = string.Empty;
		#endregion

		#region DeliveryZone
		/// <summary>
		/// DeliveryZone >> z.B "DE"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "deliveryZone")]
		public string DeliveryZone { get; set; } = null;
		#endregion

		#region country
		/// <summary>
		/// Der Country-Code des Exportiertes Preis >> "country"
		/// >> Land ISO-2 Country code — z. B. 'de' >> 24.10.2017
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "country")]
		public string Country { get; set; } = null;
		#endregion

		#region Price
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

		#region DeliveryCost
		/// <summary>
		/// Preis des Artikel (Versandkosten inbegriffen) >> "deliveryCost"
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public double DeliveryCost { get; set; } = 0.0;

		/// <summary>
		/// Preis des Artikel (Versandkosten inbegriffen) als Formatierter String>> "deliveryCost"
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "deliveryCost")]
		public string DeliveryCostFormatted { get; set; } = null;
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
		public InternationalPrice()
		{

		}

		/// <summary>
		/// country must not be null, since ToUpper and ToLower would throw. "de" gives DeliveryZone
		/// "DE" and Country "de".
		/// </summary>
		public InternationalPrice(ProductOffer offer, string country, double deliveryCost)
		{
			this.ProductId = offer.ProductId;
			this.DeliveryZone = country.ToUpper();
			this.Country = country.ToLower();
			this.Price = offer.Price;
			// "c2" follows the current thread culture and includes the symbol: 12.5 under de-DE
			// becomes "12,50 €". Price and deliveryCost strings both depend on the culture the
			// export runs under.
			this.PriceFormatted = offer.Price.ToString("c2");
			// Shares the offer's UnitPrice instance rather than creating a new one, so a change to
			// one shows in the other.
			this.UnitPrice = offer.UnitPrice;
			this.DeliveryCost = deliveryCost;
			this.DeliveryCostFormatted = deliveryCost.ToString("c2");
			this.FixedCost = offer.FixedCost;
			// A null DispatchType from the offer leaves the element out here as well.
			this.DispatchType = offer.DispatchType;
		}
		#endregion
	}
}
