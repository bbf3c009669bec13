namespace Draderel.Common.Settings.Access
{
    /// <summary>
    ///     The login of a shop at shipcloud.
    /// </summary>
    public class ShipcloudAccess : SettingsBase
    {
        public string ApiKey { get; set; }
    }
}
