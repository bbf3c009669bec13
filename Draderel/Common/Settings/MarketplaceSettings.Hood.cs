namespace Draderel.Common.Settings
{
    public partial class MarketplaceSettings
    {
        /// <summary>The script an auction's description carries; a description without it gets the detail text appended.</summary>
        public string JavaScriptShort { get; set; }
    }
}
