/*
 * Asks Hood for orders through a filter, either since a date or for one order id. It keeps the
 * whole answer only when that answer reports success.
 */
using System.Xml;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     Hood's orders since a date, or one order (function <c>orderList</c>).
    /// </summary>
    internal partial class OrderList
    {
        public override string FunctionName
        {
            get { return "orderList"; }
        }

        protected override XmlDocument ToXml()
        {
            XmlDocument xml = CreatHeader();
            XmlElement filter = (XmlElement)CreateRequest(xml).AppendChild(xml.CreateElement("filter"));
            // Each filter is written only when it is set; when both are null, the filter element
            // goes out empty.
            if (DateFrom != null)
            {
                filter.AppendChild(xml.CreateElement("date_from")).InnerText = DateFrom;
            }
            if (OrderId != null)
            {
                filter.AppendChild(xml.CreateElement("order_id")).InnerText = OrderId;
            }
            return xml;
        }

        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            ReadStatus();
            // After an error ResponseOrder is null, so a caller finds no orders document left over
            // from an earlier call.
            ResponseOrder = status == RequestStatus.Success ? responseFromServer : null;
        }

        protected override void OnError(string error)
        {
            status = RequestStatus.Error;
            notify = error;
        }
    }
}
