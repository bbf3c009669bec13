namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Whether an order can be rated.
    /// </summary>
    public enum ReputationCheckResult
    {
        OrderOK,
        AlreadyLeft,
        OrderUnknown,
    }
}
