/*
 * Models one page of an orders response: error number and text, the paging limit and offset, a
 * has-more flag decoded by JsonBooleanConverter, version and trace strings, and an Order array.
 * Newtonsoft.Json fills each of them by matching the snake_case property names.
 */
using Newtonsoft.Json;
using Draderel.Utils;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Orders
{
    internal class Get_orders
    {
        private int _error;
        public int error
        {
            get { return _error; }
            set { _error = value; }
        }

        private string _error_text;
        public string error_text
        {
            get
            {
                return _error_text;
            }
            set
            {
                _error_text = value;
            }
        }

        /// <summary>
        /// Limit and offset are plain ints that default to 0 if the response omits them.
        /// </summary>
        private int _limit;
        public int limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        private int _offset;
        public int offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// False when absent, so a missing key reads the same as no further results.
        /// </summary>
        private bool _has_more_results;
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool has_more_results
        {
            get { return _has_more_results; }
            set { _has_more_results = value; }
        }

        private string _sma_version;
        public string sma_version
        {
            get
            {
                return _sma_version;
            }
            set
            {
                _sma_version = value;
            }
        }

        private string _trace_id;
        public string trace_id
        {
            get
            {
                return _trace_id;
            }
            set
            {
                _trace_id = value;
            }
        }

        /// <summary>
        /// Null when the orders key is missing.
        /// </summary>
        private Order[] _orders;
        public Order[] orders
        {
            get { return _orders; }
            set { _orders = value; }
        }
    }
}
