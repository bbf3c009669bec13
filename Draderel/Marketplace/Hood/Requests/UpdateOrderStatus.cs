/*
 * Writes one order's new state into an updateOrderStatus call and reads back whether Hood answered
 * OK. Paid, shipped and cancelled are independent flags, so one call can report several of them at
 * once. CarrierOf turns the program's carrier into the name Hood expects, taken from
 * allowedLogistiker.
 */
using System.Xml;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     Tells Hood that an order is paid, sent (with its tracking code and carrier) or cancelled (function
    ///     <c>updateOrderStatus</c>).
    /// </summary>
    internal partial class UpdateOrderStatus
    {
        public override string FunctionName
        {
            get { return "updateOrderStatus"; }
        }

        /// <summary>The carrier's name as Hood knows it; null for a carrier Hood does not know.</summary>
        public static string CarrierOf(global::Draderel.Interface.VersandDienstleister versandDienstleister)
        {
            string carrier;
            // A carrier missing from allowedLogistiker gives null rather than an exception.
            return allowedLogistiker.TryGetValue(versandDienstleister, out carrier) ? carrier : null;
        }

        protected override XmlDocument ToXml()
        {
            XmlDocument xml = CreatHeader();
            XmlElement order = (XmlElement)CreateRequest(xml).AppendChild(xml.CreateElement("order"));
            order.AppendChild(xml.CreateElement("orderID")).InnerText = OrderId;
            // When none of the flags is set, only the orderID is sent.
            if (Bezahlt)
            {
                order.AppendChild(xml.CreateElement("paid")).InnerText = "true";
            }
            if (Versendet)
            {
                order.AppendChild(xml.CreateElement("shipped")).InnerText = "true";
                // Tracking code and carrier go only with shipped; when they are null, they are
                // sent empty.
                order.AppendChild(xml.CreateElement("trackingCode")).InnerText = TrackingCode ?? "";
                order.AppendChild(xml.CreateElement("carrier")).InnerText = Carrier ?? "";
            }
            if (Storniert)
            {
                order.AppendChild(xml.CreateElement("cancelled")).InnerText = "true";
            }
            return xml;
        }

        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            ReadStatus();
        }

        /// <summary>
        /// ReadStatus calls this when the answer lacks Status OK, passing Hood's ErrorText or its
        /// own note.
        /// </summary>
        protected override void OnError(string error)
        {
            status = RequestStatus.Error;
            notify = error;
        }
    }
}
