namespace Draderel.Interface
{
    /// <summary>
    ///     Whether an order was shipped.
    /// </summary>
    public enum VersandStatus
    {
        not_sent,
        sent,
    }
}
