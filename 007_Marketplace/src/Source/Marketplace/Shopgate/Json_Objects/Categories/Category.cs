/*
 * Holds one category record read by Newtonsoft.Json, with plain backing-field properties named
 * exactly like the snake_case JSON keys. Because it derives from Get_categories, each Category
 * also carries the error, version, trace and nested categories members.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Draderel.Utils;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Categories
{
    internal class Category : Get_categories
    {
        private string _category_number;
        public string category_number
        {
            get
            {
                return _category_number;
            }
            set
            {
                _category_number = value;
            }
        }

        /// <summary>
        /// Stored as text, the same type as category_number; null when the JSON omits it.
        /// </summary>
        private string _parent_category_number;
        public string parent_category_number
        {
            get
            {
                return _parent_category_number;
            }
            set
            {
                _parent_category_number = value;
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

        private string _url_image;
        public string url_image
        {
            get
            {
                return _url_image;
            }
            set
            {
                _url_image = value;
            }
        }

        private int _order_index;
        public int order_index
        {
            get { return _order_index; }
            set { _order_index = value; }
        }

        /// <summary>
        /// Falls back to false when the key is missing; when present, the value goes through
        /// JsonBooleanConverter instead of Newtonsoft's default boolean reading.
        /// </summary>
        private bool _is_active;
        [JsonConverter(typeof(JsonBooleanConverter))]
        public bool is_active
        {
            get { return _is_active; }
            set { _is_active = value; }
        }
    }
}
