/*
 * Models one item option as a number, a name and a sort position, holding its Option_value
 * entries, all filled through name-matched JSON properties.
 */
namespace Draderel.Marketplace.Shopgate.Json_Objects.Items
{
    internal class Option
    {
        private string _option_number;
        public string option_number
        {
            get
            {
                return _option_number;
            }
            set
            {
                _option_number = value;
            }
        }

        private string _name;
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// An integer here, unlike Option_value.order_index, which is a string.
        /// </summary>
        private int _order_index;
        public int order_index
        {
            get { return _order_index; }
            set { _order_index = value; }
        }

        /// <summary>
        /// Null rather than empty if the JSON lacks option_values.
        /// </summary>
        private Option_value[] _option_values;
        public Option_value[] option_values
        {
            get { return _option_values; }
            set { _option_values = value; }
        }
    }
}
