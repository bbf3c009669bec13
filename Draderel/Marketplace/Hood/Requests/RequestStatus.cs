namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     How a Hood request's answer went.
    /// </summary>
    public enum RequestStatus
    {
        Unknown,
        Success,
        Error
    }
}
