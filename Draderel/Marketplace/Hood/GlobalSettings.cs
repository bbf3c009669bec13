namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     Where Hood's requests are sent: <see cref="HSAPIURI"/>, set from the shop's settings when its connector is made.
    /// </summary>
    public static class GlobalSettings
    {
        public enum APPLICATIONSETTINGS_TYPE
        {
            RELEASE,
            DEBUG
        }

        public static APPLICATIONSETTINGS_TYPE Environment { get; set; } = APPLICATIONSETTINGS_TYPE.RELEASE;

        /// <summary>The address of Hood's API.</summary>
        public static string HSAPIURI { get; set; } = Common.Settings.Shops.HoodShopSettings.DefaultApiUrl;
    }
}
