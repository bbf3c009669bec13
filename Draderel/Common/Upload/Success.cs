namespace Draderel.Common.Upload
{
    /// <summary>
    ///     How an upload ended.
    /// </summary>
    public enum Success
    {
        Success,
        Failure
    }
}
