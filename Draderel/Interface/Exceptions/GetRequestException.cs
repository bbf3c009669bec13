namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     A connector failed in reading items at the marketplace.
    /// </summary>
    public class GetRequestException : RequestException
    {
        public GetRequestException()
            : base("Get request failed")
        {
        }
    }
}
