namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     An item error as the marketplace's error on a value, and the item it concerns.
    /// </summary>
    public partial class ItemError : ValueError
    {
        /// <summary>The item (article number, order id, …) the error concerns.</summary>
        public string ErrorItem { get; set; }

        long ValueError.Code
        {
            get
            {
                long code;
                return long.TryParse(Code, out code) ? code : 0;
            }
        }
    }
}
