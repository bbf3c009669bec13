using System;
using System.Linq;

namespace Draderel.Interface
{
    /// <summary>
    ///     A delivery note's shipping as a marketplace is told of it: whether it was sent, with its tracking code,
    ///     carrier and date (of its first shipment).
    /// </summary>
    public partial class LieferscheinVersandInfo
    {
        public bool Versand
        {
            get { return VersandInfos.Count > 0; }
        }

        public string Tracking
        {
            get { return VersandInfos.Select(v => v.Trackingnummer ?? v.TrackingNo ?? v.IdentCode).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? IdentCode; }
        }

        public string Versanddienstleister
        {
            get { return VersandInfos.Select(v => v.Versanddienstleister).FirstOrDefault(v => !string.IsNullOrEmpty(v)); }
        }

        public DateTime? Versanddatum
        {
            get { return VersandInfos.Select(v => v.SendDate).FirstOrDefault(d => d != null) ?? Erstellt; }
        }

        /// <summary>The code of the shipping cost at the marketplace, which the shipping is booked under.</summary>
        public string Versandkosten_ID { get; set; }
    }
}
