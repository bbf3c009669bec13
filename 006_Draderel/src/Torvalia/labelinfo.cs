/*
 * Holds the data for one shipping label: carrier, shipping method, recipient address, weight,
 * goods and cash-on-delivery values, the articles being shipped and the parcel slots. Parcel lists
 * are kept at eight slots, padded with empty Parcel objects. Weight display is forced on whenever
 * weighing is required.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System;
using System.Linq;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Torvalia
{
    public class LabelInfo
    {
        public bool Aborted { get; set; }

        public ILogistiker Logistiker { get; set; }
		public string Versandart { get; set; }
		public string ReferenzNummer { get; set; }
		public double Zusatzgewicht { get; set; }
		public bool Verwiegepflicht { get; set; }
		public bool Express { get; set; }
		public Anschrift Lieferanschrift { get; set; }

		public bool ShowParcel { get; set; }
		public bool ShowArticle { get; set; }
		/// <summary>
		/// Backing value only; the getter ORs it with Verwiegepflicht, so setting false has no
		/// effect while Verwiegepflicht is true.
		/// </summary>
		bool showWeight;
		public bool ShowWeight
		{
			get
			{
				return Verwiegepflicht || showWeight;
			}
			set
			{
				showWeight = value;
			}
		}
		public bool ClearWeight { get; set; }
		public bool TorvaliaSetWeightMinimum100Gramm { get; set; }
		public string HinweisLieferschein { get; set; }
		public string HinweisPaket { get; set; }
		Parcel[] parcels;
		/// <summary>
		/// A fixed set of eight parcel slots. The first read with nothing assigned creates eight
		/// empty Parcel objects and keeps them.
		/// </summary>
		public Parcel[] Parcels
		{
			get
			{
				if (parcels != null) return parcels;
				return parcels = new Parcel[] { new Parcel(), new Parcel(), new Parcel(), new Parcel(), new Parcel(), new Parcel(), new Parcel(), new Parcel() };
			}
			set
			{
				if (value.Length == 8) parcels = value;
				// Input longer than eight throws before any padding happens.
				if (value.Length > 8) throw new NotSupportedException("can't hold more than 8 parcels");
				// Shorter input is padded to eight. For example, three parcels become slots 0 to
				// 2, followed by five new empty Parcel objects. An eight-element input still ends
				// up copied into a new array.
				List<Parcel> l = value.ToList();
				for (int i = l.Count; i < 8; i++) l.Add(new Parcel());
				parcels = l.ToArray();
			}
		}
		public List<LabelArticle> Articles { get; set; }
		public bool IsSingleParcel { get; set; }
		public int Weight { get; set; }
		public bool WizardCompleted { get; set; }
		public decimal Warenwert { get; set; }
		public Waehrung Währung { get; set; }
		/// <summary>
		/// torvalia's shop id where this package was created
		/// </summary>
		public string ShopId { get; set; }

		public string TrackingId { get; set; }
		public string LabelUrl { get; set; }

		public bool IsNachnahme { get; set; }
		public double NachnahmeWert { get; set; }
		public Waehrung NachnahmeWaehrung { get; set; }
	}

	public class LabelArticle
	{
		public int MaxPossibleAmount { get; set; }
		public int AmountInParcel { get; set; }
		public Artikel Artikel { get; set; }
		public long LieferscheinPos { get; set; }
	}

	public class Parcel
	{
		public bool Chosen { get; set; }
		/// <summary>
		/// repzent parcel is used, not empty
		/// </summary>
		public bool Active { get; set; }
		public int Length { get; set; }
		public int With { get; set; }
		public int Height { get; set; }
		public int Weight { get; set; }
		public System.Drawing.Bitmap Picture { get; set; }
		public string Description { get; set; }
	}
}
