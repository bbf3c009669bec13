/*
 * Holds the inputs for an order list request, a DateFrom and an OrderId, and the XmlDocument kept
 * under ResponseOrder.
 */
using System.Xml;
using Draderel.Marketplace.Hood.Exceptions;
using Draderel.Marketplace.Base.Requests;
using Draderel.Shared.Logging;

namespace Draderel.Marketplace.Hood.Requests
{
    internal partial class OrderList : HoodRequest
    {
        /// <summary>
        /// Stored as a plain string, so the setter checks no date format.
        /// </summary>
        private string date_from;
        public string DateFrom { get { return this.date_from; } set { this.date_from = value; } }

        private string order_id;
        public string OrderId { get { return this.order_id; } set { this.order_id = value; } }
        
        #region GetAll

        private XmlDocument responseOrder;
        public XmlDocument ResponseOrder { get { return this.responseOrder; } set { this.responseOrder = value; } }
        #endregion
    }
}
