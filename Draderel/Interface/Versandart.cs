/*
 * Holds a Wawi shipping method as plain settable values. The long constructor takes a row's
 * nullable columns, turns missing numbers into 0 and stores only some of the values it is given.
 */
using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A shipping method of the Wawi.
    /// </summary>
    [Serializable]
    public class Versandart
    {
        public Versandart()
        {
        }

        public Versandart(long? id, string name, decimal? price, bool aktiv, string inet, string zahlungsInfo, float? mwSt, string druckText,
            decimal? vkFreiAb, string auftragsText, int? logistik, float? zusatzGewicht, byte? eigeneVersandart, int? mainVersandart,
            bool verwiegePflicht, int? versandVorlage, int? adressExportVorlage, byte? trackingIdEingabePflicht, bool express,
            string trackingIdRegex, byte? trackingIdVon, byte? trackingIdBis, byte? versandMailNichtSenden)
        {
            // A null id becomes 0, so a method built from a row without a key reports
            // VersandartWawiId 0.
            VersandartWawiId = id ?? 0;
            Name = name;
            PreisExkl = price ?? 0;
            Aktiv = aktiv;
            ZahlungsInfo = zahlungsInfo;
            // MwSt and ZusatzGewicht come from float columns cast to decimal, and null gives 0.
            MwSt = (decimal)(mwSt ?? 0);
            VKFreiAB = vkFreiAb ?? 0;
            Logistik = logistik;
            ZusatzGewicht = (decimal)(zusatzGewicht ?? 0);
            VerwiegePflicht = verwiegePflicht;
            Express = express;
            TrackingIDRegex = trackingIdRegex;
        }

        public long VersandartWawiId { get; set; }
        public string Name { get; set; }
        public bool Aktiv { get; set; }
        public decimal MwSt { get; set; }
        public decimal PreisExkl { get; set; }
        public decimal VKFreiAB { get; set; }
        public string ZahlungsInfo { get; set; }
        public string TrackingIDRegex { get; set; }
        /// <summary>
        /// Neither constructor sets AmazonCarrierCode or AmazonPrime, so they start as null and
        /// false until a caller assigns them.
        /// </summary>
        public string AmazonCarrierCode { get; set; }
        public bool AmazonPrime { get; set; }
        /// <summary>
        /// Logistik keeps its null, unlike the other numbers; VersandartenManager.GetLogistiker
        /// casts a present value to the Logistiker enum.
        /// </summary>
        public int? Logistik { get; set; }
        public decimal ZusatzGewicht { get; set; }
        public bool VerwiegePflicht { get; set; }
        public bool Express { get; set; }
    }
}
