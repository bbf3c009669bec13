namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     An HTTP status as the upload's log shows it.
    /// </summary>
    public static class HttpStatusExtensions
    {
        public static string AsString(this HttpStatus status)
        {
            return (int)status + " " + status;
        }
    }
}
