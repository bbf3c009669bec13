/*
 * Holds one deserialized items response as plain fields behind public properties, which
 * Newtonsoft.Json fills by matching the property names to the JSON keys.
 */
using Draderel.Utils;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Items
{
    class Get_items
    {
        /// <summary>
        /// Like the other value fields, error stays 0 and error_text stays null when the response
        /// omits them.
        /// </summary>
        private int _error;
        private string _error_text;
        private int _page;
        private int _limit;
        private int _offset;
        private bool _more_results;
        private string _sma_version;
        private string _trace_id;
        private Item[] _items;

        public int error { get => _error; set => _error = value; }
        public string error_text { get => _error_text; set => _error_text = value; }
        public int page { get => _page; set => _page = value; }
        public int limit { get => _limit; set => _limit = value; }
        public int offset { get => _offset; set => _offset = value; }
        /// <summary>
        /// more_results is read and written through JsonBooleanConverter instead of the default
        /// boolean handling.
        /// </summary>
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool more_results { get => _more_results; set => _more_results = value; }
        public string sma_version { get => _sma_version; set => _sma_version = value; }
        public string trace_id { get => _trace_id; set => _trace_id = value; }
        /// <summary>
        /// items stays null if the JSON lacks this key, since no default array is assigned.
        /// </summary>
        public Item[] items { get => _items; set => _items = value; }
    }    
}
