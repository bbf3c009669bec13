/*
 * Models the top-level categories response: status fields (error number, error text, version,
 * trace id) next to an array of Category records, all filled in one pass by Newtonsoft.Json.
 */
namespace Draderel.Marketplace.Shopgate.Json_Objects.Categories
{
    internal class Get_categories
    {
        /// <summary>
        /// Defaults to 0 when the key is absent.
        /// </summary>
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

        private string _version;
        public string version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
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
        /// Stays null, not an empty array, when the response has no categories key, so it must be
        /// checked before iterating.
        /// </summary>
        private Category[] _categories;
        public Category[] categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
    }
}
