namespace Draderel
{
    /// <summary>
    ///     The installation's settings the connectors read: demo mode and the client (Mandant) of the database.
    /// </summary>
    public static class Settings
    {
        /// <summary>In demo mode nothing is sent to a marketplace.</summary>
        public static bool? DemoMode { get; set; }

        public static string DbClientId { get; set; } = "1";
    }
}
