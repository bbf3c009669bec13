/*
 * Describes one item input field for JSON mapping. Identifiers and texts are strings, the
 * surcharge is a float, and the required flag is decoded through JsonBooleanConverter, each
 * exposed as a plain get/set property named like its JSON key.
 */
using Newtonsoft.Json;
using Draderel.Utils;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Items
{
    internal class Input
    {
        private string _input_number;
        public string input_number
        {
            get
            {
                return _input_number;
            }
            set
            {
                _input_number = value;
            }
        }

        private string _type;
        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// A float keeps about seven significant digits, so amounts such as 0.1 are held only
        /// approximately; defaults to 0 when absent.
        /// </summary>
        private float _additional_amount_with_tax;
        public float additional_amount_with_tax
        {
            get { return _additional_amount_with_tax; }
            set { _additional_amount_with_tax = value; }
        }

        private string _label;
        public string label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        private string _info_text;
        public string info_text
        {
            get
            {
                return _info_text;
            }
            set
            {
                _info_text = value;
            }
        }

        private bool _is_required;
        /// <summary>
        /// Read and written through JsonBooleanConverter; stays false when the key is missing.
        /// </summary>
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool is_required
        {
            get { return _is_required; }
            set { _is_required = value; }
        }
    }
}
