using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     The shipping of an order: its delivery notes and their shipments.
    /// </summary>
    [Serializable]
    public class BestellVersandInfo : BestellungsInfo
    {
        public BestellVersandInfo(Bestellung bestellung)
            : base(bestellung)
        {
        }

        public List<LieferscheinVersandInfo> LieferscheinVersandInfos { get; set; } = new List<LieferscheinVersandInfo>();

        /// <summary>
        ///     Each shipment with each article of the order; the article's ZLKID is the order's id at the marketplace as
        ///     JSON text.
        /// </summary>
        [JsonIgnore]
        public List<KeyValuePair<VersandInfo, Artikel>> Artikel =>
            (from lieferschein in LieferscheinVersandInfos
             from versandInfo in lieferschein.VersandInfos
             from artikel in Bestellung.Artikel
             select new KeyValuePair<VersandInfo, Artikel>(versandInfo, artikel.Update(a => a.ZLKID = JsonConvert.SerializeObject(Bestellung.Id))))
            .ToList();

        /// <summary>The first shipment of the order; null while there is none.</summary>
        /// <summary>The shipped order's article number (its first article's).</summary>
        public string Artikelnummer => Bestellung?.Artikel?.FirstOrDefault()?.ArtikelNr;

        /// <summary>The first shipment's company, tracking number and address (<see cref="VersandInfo()"/>).</summary>
        public string VersandDienstleister => VersandInfo()?.Versanddienstleister;

        public string TrackingCode => VersandInfo()?.Trackingnummer;

        public string TrackingUrl => VersandInfo()?.TrackingUrl;

        public VersandInfo VersandInfo()
        {
            return LieferscheinVersandInfos.SelectMany(l => l.VersandInfos).FirstOrDefault();
        }
    }
}
