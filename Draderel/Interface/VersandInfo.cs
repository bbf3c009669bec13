using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Interface
{
    /// <summary>
    ///     One shipment: who carries it and where it can be tracked.
    /// </summary>
    [Serializable]
    public class VersandInfo : MappingObject
    {
        public VersandInfo()
        {
        }

        /// <summary>The shipping of the order of the id; <paramref name="versendet"/>: sent now.</summary>
        public VersandInfo(string kennung, bool versendet)
        {
            ShopId = kennung;
            SendDate = versendet ? DateTime.Now : (DateTime?)null;
        }

        /// <summary>The code of the shipping cost at the marketplace.</summary>
        public string ExternerVersandkostenCode { get; set; }

        public string Versanddienstleister { get; set; }

        public string Trackingnummer { get; set; }

        /// <summary>The tracking number as the carrier writes it.</summary>
        public string TrackingNo { get; set; }

        /// <summary>The code the Wawi recorded for the shipment.</summary>
        public string IdentCode { get; set; }

        public string PLZ { get; set; }

        public DateTime? SendDate { get; set; }

        /// <summary>
        ///     The carrier the <see cref="Versanddienstleister"/> names (its enum name in any case, "DHL Paket" too); Other when none.
        /// </summary>
        public VersandDienstleister TryMapVersandDienstleister()
        {
            string name = (Versanddienstleister ?? string.Empty).Trim();
            VersandDienstleister versandDienstleister;
            foreach (string candidate in new[] { name.Replace(" ", string.Empty), name.Split(' ')[0] })
            {
                if (Enum.TryParse(candidate, true, out versandDienstleister) && Enum.IsDefined(typeof(VersandDienstleister), versandDienstleister))
                {
                    return versandDienstleister;
                }
            }
            return VersandDienstleister.Other;
        }

        public string TrackingUrl { get; set; }

        /// <summary>The tracking number, as the marketplaces name it.</summary>
        public string TrackingCode
        {
            get { return Trackingnummer; }
            set { Trackingnummer = value; }
        }

        /// <summary>The shipping company, as the marketplaces name it.</summary>
        public string CarrierName
        {
            get { return Versanddienstleister; }
            set { Versanddienstleister = value; }
        }

        /// <summary>The marketplace's name of the company's service.</summary>
        public string CarrierServiceName { get; set; }

        /// <summary>The shipment's tracking numbers (<see cref="Trackingnummer"/>, <see cref="TrackingNo"/>).</summary>
        public List<string> Trackingnummern => new[] { Trackingnummer, TrackingNo }.Where(t => !string.IsNullOrEmpty(t)).Distinct().ToList();
    }
}
