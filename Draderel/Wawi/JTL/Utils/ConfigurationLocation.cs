namespace Draderel.Wawi.JTL.Utils.Common
{
    /// <summary>Where a setting of the computer is kept.</summary>
    public enum ConfigurationLocation
    {
        /// <summary>The JTL-Wawi's values in the user's registry (HKEY_CURRENT_USER\Software\JTL-Software\JTL-Wawi).</summary>
        Wawi_WinRegistry,
    }
}
