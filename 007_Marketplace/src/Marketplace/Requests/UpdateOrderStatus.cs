/*
 * Gathers the state for an order status change. It holds the order id, Bezahlt, Versendet and
 * Storniert flags, and a tracking code and carrier string for shipping. Three readonly result
 * tasks are typed on BestellungsInfo, on BestellVersandInfo with VersandInfo and a list of
 * ItemError, and on Storno. A static table maps VersandDienstleister values to carrier names.
 */
using System.Collections.Generic;
using Draderel.Marketplace.Hood.Exceptions;
using Draderel.Marketplace.Base.Requests;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Hood.Routines;
using Draderel.Shared.Logging;

namespace Draderel.Marketplace.Hood.Requests
{
    internal partial class UpdateOrderStatus : HoodRequest
    {
        private readonly ResultTask<BestellungsInfo> task1;
        private readonly ResultTask<BestellVersandInfo, VersandInfo, List<ItemError>> task2;
        private readonly ResultTask<Storno> task3;

        private string order_id;
        public string OrderId { get { return this.order_id; } set { this.order_id = value; } }

        #region Bezahlt, Versendet, Storno
        /// <summary>
        /// The three flags are independent bools, so nothing here stops more than one from being
        /// true at once.
        /// </summary>
        private bool bezahlt;
        public bool Bezahlt { get { return this.bezahlt; } set { this.bezahlt = value; } }

        private bool versendet;
        public bool Versendet { get { return this.versendet; } set { this.versendet = value; } }

        private bool storniert;
        public bool Storniert { get { return this.storniert; } set { this.storniert = value; } }
        #endregion

        #region Versenden
        private string trackingCode;
        public string TrackingCode { get { return this.trackingCode; } set { this.trackingCode = value; } }

        private string carrier;
        public string Carrier { get { return this.carrier; } set { this.carrier = value; } }
        #endregion

        /// <summary>
        /// Shared by every instance, this table maps nine values. Only SONSTIGE and GELDXPRESS map
        /// to text that differs from the enum name. An indexer lookup of any other value throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<VersandDienstleister, string> allowedLogistiker = new Dictionary<VersandDienstleister, string>
        {
            { VersandDienstleister.DHL, "DHL"},
            { VersandDienstleister.DPD, "DPD"},
            { VersandDienstleister.DROPS, "DROPS"},
            { VersandDienstleister.GEL, "GEL"},
            { VersandDienstleister.GLS, "GLS"},
            { VersandDienstleister.HERMES, "HERMES"},
            { VersandDienstleister.UPS, "UPS"},
            { VersandDienstleister.SONSTIGE, "Sonstige"},
            { VersandDienstleister.GELDXPRESS, "Gel de Express"}
        };
    }
}
