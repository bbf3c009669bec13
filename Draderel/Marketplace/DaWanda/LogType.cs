namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     What a log entry of the DaWanda connector is about.
    /// </summary>
    public enum LogType
    {
        CONNECTOR,
    }
}
