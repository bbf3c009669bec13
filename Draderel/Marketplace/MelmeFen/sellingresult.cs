namespace Draderel.Marketplace.MelmeFen
{
    /// <summary>
    ///     How MelmeFen took a change to an item: an HTTP-like code (200 when it did) and its text.
    /// </summary>
    public class sellingresult
    {
        public int http_code;

        public string information;
    }
}
