namespace Draderel.Common
{
    /// <summary>
    ///     The Unicorn's Wawi service, which the other services start beside them.
    /// </summary>
    public static class WawiServiceProxy
    {
        private static readonly WindowsServiceProxy service = new WindowsServiceProxy("Unicorn.WawiService");

        public static bool IsInstalled() => service.IsInstalled();

        public static void Install() => service.Install();

        public static bool IsRunning() => service.IsRunning();

        public static void Start() => service.Start();
    }
}
