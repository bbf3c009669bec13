namespace Draderel.Common
{
    /// <summary>
    ///     What the Unicorn core grants the services: how many worker threads they share.
    /// </summary>
    public static class CoreServiceProxy
    {
        public static int ThreadCount { get; set; } = 12;
    }
}
