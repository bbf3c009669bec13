/*
 * Holds an order's payment details as read from JSON with Newtonsoft.Json, which binds each JSON
 * key to the property with the same name, so these snake_case names must match the incoming keys
 * apart from letter case. No attribute renames any field; only the two boolean flags go through a
 * custom converter, and every other property is a plain string or int.
 */
using Draderel.Utils;
using Newtonsoft.Json;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Orders
{
    /// <summary>
    /// Has no logic of its own; a key absent from the JSON leaves its property at the default: null
    /// for strings, false for the flags and 0 for the ints.
    /// </summary>
    class Payment_infos
    {
        public string shopgate_payment_name { get; set; }
        public string transaction_type { get; set; }
        public string transaction_id { get; set; }
        public string upp_transaction_id { get; set; }
        public string authorization { get; set; }
        /// <summary>
        /// The named converter, not the default reader, decides how the JSON value becomes true or
        /// false.
        /// </summary>
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool settlement { get; set; }
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool shipping_completed_time { get; set; }
        /// <summary>
        /// As non-nullable ints, these two make deserialization fail if the JSON holds null or a
        /// non-numeric string here.
        /// </summary>
        public int response_code { get; set; }
        public int response_reason_code { get; set; }
        public string response_reason_text { get; set; }
        public string md5_hash { get; set; }
        public string authorization_code { get; set; }
        public string transaction_tag { get; set; }
        public string authorization_num { get; set; }
        public string sequence_no { get; set; }
        public string ctr { get; set; }
        public string purpose { get; set; }
        public string billsafe_transaction_id { get; set; }
        public string reservation_number { get; set; }
        public string activation_invoice_number { get; set; }
        public string pclass { get; set; }
        public string pno { get; set; }
        public string eid { get; set; }
        public string reservation_status { get; set; }
        public string bank_account_holder { get; set; }
        public string bank_account_number { get; set; }
        public string bank_code { get; set; }
        public string bank_name { get; set; }
        public string iban { get; set; }
        public string bic { get; set; }
        public string payer_id { get; set; }
        public string payer_email { get; set; }
        public string invnum { get; set; }
        public string receiver_id { get; set; }
        public string receiver_email { get; set; }
        public string payer_status { get; set; }
        public string payment_type { get; set; }
        public string payment_date { get; set; }
        /// <summary>
        /// Amounts and counts stay as text, so nothing is parsed or rounded here; callers must
        /// convert them before doing arithmetic.
        /// </summary>
        public string mc_shipping { get; set; }
        public string mc_currency { get; set; }
        public string mc_fee { get; set; }
        public string mc_gross { get; set; }
        public string num_cart_items { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string address_name { get; set; }
        public string address_street { get; set; }
        public string address_city { get; set; }
        public string address_state { get; set; }
        public string address_zip { get; set; }
        public string address_country { get; set; }
        public string address_status { get; set; }        
        public string txn_type { get; set; }
    }
}
