namespace Draderel.Interface.Common
{
    /// <summary>
    ///     Which run of the article sync: the quick one, or the quick one for what is marked prior.
    /// </summary>
    public enum SyncType
    {
        Quick,
        QuickPrio,
    }
}
