namespace Draderel.Marketplace.Rakuten
{
    using System.Collections.Generic;

    using Newtonsoft.Json;

    /// <summary>
    /// The rakuten key.
    /// </summary>
    public class RakutenKey
    {
        /// <summary>
        /// Gets or sets the active.
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public int Active { get; set; }

        /// <summary>
        /// Gets or sets the calls today.
        /// </summary>
        [JsonProperty(PropertyName = "calls_today")]
        public int CallsToday { get; set; }

        /// <summary>
        /// Gets or sets the daily calls limit.
        /// </summary>
        [JsonProperty(PropertyName = "daily_calls_limit")]
        public int DailyCallsLimit { get; set; }

        /// <summary>
        /// Gets or sets the last call datetimestamp.
        /// </summary>
        [JsonProperty(PropertyName = "last_call_datetimestamp")]
        public string LastCallDatetimestamp { get; set; }

        /// <summary>
        /// Gets or sets the permission.
        /// </summary>
        [JsonProperty(PropertyName = "permissions")]
        public RakutenPermission Permission { get; set; }
    }

    /// <summary>
    /// The rakuten permission.
    /// </summary>
    public class RakutenPermission
    {
        /// <summary>
        /// Gets or sets the products.
        /// </summary>
        [JsonProperty(PropertyName = "products")]
        public string Products { get; set; }

        /// <summary>
        /// Gets or sets the orders.
        /// </summary>
        [JsonProperty(PropertyName = "orders")]
        public string Orders { get; set; }

        /// <summary>
        /// Gets or sets the categories.
        /// </summary>
        [JsonProperty(PropertyName = "categories")]
        public string Categories { get; set; }
    }

    /// <summary>
    /// The rakuten paging.
    /// </summary>
    public class RakutenPaging
    {
        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        public int Total { get; set; }

        /// <summary>
        /// Gets or sets the page.
        /// </summary>
        [JsonProperty(PropertyName = "page")]
        public int Page { get; set; }

        /// <summary>
        /// Gets or sets the pages.
        /// </summary>
        [JsonProperty(PropertyName = "pages")]
        public int Pages { get; set; }

        /// <summary>
        /// Gets or sets the per page.
        /// </summary>
        [JsonProperty(PropertyName = "per_page")]
        public int PerPage { get; set; }
    }

    /// <summary>
    /// The rakuten orders.
    /// </summary>
    public class RakutenOrders
    {
        /// <summary>
        /// Gets or sets the paging.
        /// </summary>
        [JsonProperty(PropertyName = "paging")]
        public List<RakutenPaging> Paging { get; set; }

        /// <summary>
        /// Gets or sets the orders.
        /// </summary>
        [JsonProperty(PropertyName = "order")]
        public List<RakutenOrder> Orders { get; set; }
    }

    /// <summary>
    /// The rakuten order.
    /// </summary>
    public class RakutenOrder
    {
        /// <summary>
        /// Gets or sets the order no.
        /// </summary>
        [JsonProperty(PropertyName = "order_no")]
        public string OrderNo { get; set; }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        public double Total { get; set; }

        /// <summary>
        /// Gets or sets the shipping.
        /// </summary>
        [JsonProperty(PropertyName = "shipping")]
        public double Shipping { get; set; }

        /// <summary>
        /// Gets or sets the max shipping date.
        /// </summary>
        [JsonProperty(PropertyName = "max_shipping_date")]
        public string MaxShippingDate { get; set; }

        /// <summary>
        /// Gets or sets the payment.
        /// </summary>
        [JsonProperty(PropertyName = "payment")]
        public string Payment { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the invoice no.
        /// </summary>
        [JsonProperty(PropertyName = "invoice_no")]
        public string InvoiceNo { get; set; }

        /// <summary>
        /// Gets or sets the comment client.
        /// </summary>
        [JsonProperty(PropertyName = "comment_client")]
        public string CommentClient { get; set; }

        /// <summary>
        /// Gets or sets the comment merchant.
        /// </summary>
        [JsonProperty(PropertyName = "comment_merchant")]
        public string CommentMerchant { get; set; }

        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        [JsonProperty(PropertyName = "created")]
        public string Created { get; set; }

        /// <summary>
        /// Gets or sets the client.
        /// </summary>
        [JsonProperty(PropertyName = "client")]
        public RakutenClient Client { get; set; }

        /// <summary>
        /// Gets or sets the delivery address.
        /// </summary>
        [JsonProperty(PropertyName = "delivery_address")]
        public RakutenAddress DeliveryAddress { get; set; }

        /// <summary>
        /// Gets or sets the items raw.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public RakutenItems ItemsRaw { get; set; }

        /// <summary>
        /// The rakuten items.
        /// </summary>
        public List<RakutenItem> Items
        {
            // Read-only view over ItemsRaw. The "items" JSON value is read into the RakutenItems
            // wrapper, and this getter passes on that wrapper's inner Items, so callers get the
            // line items without going through the wrapper. There is no setter, so the list can
            // only come from ItemsRaw, never from this property. It has no JsonProperty or
            // JsonIgnore attribute, so Json.NET will still read this getter when it serializes an
            // order.
            get
            {
                // ItemsRaw is not checked for null. If the response has no "items" value, or it is
                // null, ItemsRaw stays null and reading Items throws a NullReferenceException.
                // That includes the read Json.NET makes when serializing the order. A wrapper
                // whose own Items is null gives back null here, not an empty list, so callers that
                // loop over the result have to check for it.
                return ItemsRaw.Items;
            }
        }

        /// <summary>
        /// Gets or sets the coupon.
        /// </summary>
        [JsonProperty(PropertyName = "coupon")]
        public RakutenCoupon Coupon { get; set; }
    }
}
