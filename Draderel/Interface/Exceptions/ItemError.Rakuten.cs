namespace Draderel.Interface.Exceptions
{
    public partial class ItemError
    {
        /// <summary>
        ///     An error a marketplace reported with its code, on the item of the key (none when it concerns the request).
        /// </summary>
        public ItemError(string message, string code, string key = null)
            : this(code, message, false)
        {
            param1 = key;
        }
    }
}
