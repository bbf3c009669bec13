namespace Draderel.Common
{
    /// <summary>
    ///     The Unicorn's resources service, which the other services start beside them.
    /// </summary>
    public static class RessourcesServiceProxy
    {
        private static readonly WindowsServiceProxy service = new WindowsServiceProxy("Unicorn.RessourcesService");

        public static bool IsInstalled() => service.IsInstalled();

        public static void Install() => service.Install();

        public static bool IsRunning() => service.IsRunning();

        public static void Start() => service.Start();
    }
}
