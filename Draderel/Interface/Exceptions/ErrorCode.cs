namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     What kind of error a marketplace reported on an item.
    /// </summary>
    public enum ErrorCode
    {
        Unknown,
        MalformedData,
        ItemLocked,
        ItemNotFulfilled,
    }
}
