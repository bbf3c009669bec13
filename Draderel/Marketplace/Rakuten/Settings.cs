namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     What the Rakuten files read of the running program: the Rakuten connector it works with.
    /// </summary>
    public class Settings
    {
        public static Settings Instance { get; } = new Settings();

        /// <summary>The Rakuten connector made last (each sets itself here).</summary>
        public MarketplaceConnector Connector { get; set; }
    }
}
