/*
 * Plain holders for error replies: Error pairs a numeric code with its text and an item number.
 */
namespace Draderel.Marketplace.Shopgate.Json_Objects {
    public class Error {
        private long error_;
        private string errorText;
        private string itemNumber;

        public long error {
            get { return error_; }
            set { error_ = value; }
        }

        public string error_text {
            get { return errorText; }
            set { errorText = value; }
        }

        public string item_number {
            get { return itemNumber; }
            set { itemNumber = value; }
        }
    }

    /// <summary>
    /// ErrorResponse keeps the inherited top-level code and text and adds errors, an array of
    /// further Error entries that stays null until it is set.
    /// </summary>
    public class ErrorResponse : Error {
        private Error[] errorsL;

        public Error[] errors {
            get { return errorsL; }
            set { errorsL = value; }
        }
    }
}
