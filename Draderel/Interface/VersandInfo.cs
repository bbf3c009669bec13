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

        public string TrackingUrl { get; set; }
    }
}
