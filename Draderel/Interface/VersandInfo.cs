using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     One shipment: who carries it and where it can be tracked.
    /// </summary>
    [Serializable]
    public class VersandInfo : MappingObject
    {
        public string Versanddienstleister { get; set; }

        public string Trackingnummer { get; set; }

        /// <summary>The tracking number as the carrier writes it.</summary>
        public string TrackingNo { get; set; }

        /// <summary>The code the Wawi recorded for the shipment.</summary>
        public string IdentCode { get; set; }

        public string PLZ { get; set; }

        public DateTime? SendDate { get; set; }

        public string TrackingUrl { get; set; }
    }
}
