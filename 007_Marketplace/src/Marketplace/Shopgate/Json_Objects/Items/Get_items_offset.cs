/*
 * Holds one reply to an item listing by offset: page, limit and offset place the returned slice,
 * more_results flags further results, error with error_text carry the status, and sma_version and
 * trace_id identify the reply.
 */
using Newtonsoft.Json;
using Draderel.Utils;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Items {
    class Get_items_offset {
        private int error_;
        private string errorText;
        private int pageR;
        private int limitR;
        private int offsetR;
        private bool moreResults;
        private string smaVersion;
        private string traceId;

        /// <summary>
        /// This code is held as an int here, while Error.error is a long.
        /// </summary>
        public int error {
            get { return error_; }
            set { error_ = value; }
        }

        public string error_text {
            get { return errorText; }
            set { errorText = value; }
        }

        public int page {
            get { return pageR; }
            set { pageR = value; }
        }

        public int limit {
            get { return limitR; }
            set { limitR = value; }
        }

        public int offset {
            get { return offsetR; }
            set { offsetR = value; }
        }

        /// <summary>
        /// Newtonsoft reads and writes more_results through JsonBooleanConverter instead of its
        /// built-in bool handling, so this flag's serialized form is whatever that converter
        /// accepts.
        /// </summary>
        [JsonConverter(typeof (JsonBooleanConverter))]
        public bool more_results {
            get { return moreResults; }
            set { moreResults = value; }
        }

        public string sma_version {
            get { return smaVersion; }
            set { smaVersion = value; }
        }

        public string trace_id {
            get { return traceId; }
            set { traceId = value; }
        }
    }
}
