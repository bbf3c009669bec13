/*
 * Holds one selectable value of an option: its number, text, position and extra charge.
 */
namespace Draderel.Marketplace.Shopgate.Json_Objects.Items
{
    internal class Option_value
    {
        private string _value_number;
        public string value_number
        {
            get
            {
                return _value_number;
            }
            set
            {
                _value_number = value;
            }
        }

        private string _value;
        public string value
        {
            get
            {
                return _value;
            }
            // Inside this setter, value is the implicit setter argument, not the property, so the
            // incoming string is what gets stored.
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Kept as a string, so any ordering by it compares text: "10" sorts before "9" under
        /// ordinal comparison.
        /// </summary>
        private string _order_index;
        public string order_index
        {
            get
            {
                return _order_index;
            }
            set
            {
                _order_index = value;
            }
        }

        /// <summary>
        /// Float with roughly seven significant digits; 0 when the key is absent.
        /// </summary>
        private float _additional_amount_with_tax;
        public float additional_amount_with_tax
        {
            get { return _additional_amount_with_tax; }
            set { _additional_amount_with_tax = value; }
        }
    }
}
