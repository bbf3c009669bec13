/*
 * Holds a Hitmeister order as read from JSON: its products, amounts, payment and delivery details,
 * address and dates, with the buyer's id and email derived from Buyer.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     An order as the new Hitmeister API gives it (<c>GET /orders/{id}</c>).
    /// </summary>
    public partial class HitmeisterBestellung
    {
        public string id;
        public string state;
        public List<HitmeisterProduct> products = new List<HitmeisterProduct>();
        /// <summary>
        /// The affiliate fee is a double, while the other amounts are kept as strings.
        /// </summary>
        public double affiliate_fee;
        public string gross_amount;
        public string net_amount;
        public string payment_fee;
        public HitmeisterPaymentMethod payment_method;
        public HitmeisterOrderProperties properties;
        public string carrier;
        public HitmeisterDeliverySpeed delivery_speed;
        public DateTime max_delivery_date;
        public string full_name;
        public Address address;
        public DateTime created_at;

        /// <summary>The buyer's id (of <see cref="Buyer"/>).</summary>
        [JsonIgnore]
        public string buyer => Buyer?.IdBuyer.ToString();

        /// <summary>
        /// JsonIgnore keeps this derived value out of JSON; it is null when Buyer is null.
        /// </summary>
        [JsonIgnore]
        public string BuyerEmail => Buyer?.Email;
    }
}
