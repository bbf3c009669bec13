namespace Draderel.Common.Settings
{
    /// <summary>
    ///     The names of the program's values in the registry (<see cref="RegUnitTool"/>).
    /// </summary>
    public static class registryObjects
    {
        /// <summary>Hours between two uploads to the EAN portal.</summary>
        public const string REG_EANPORTAL_INTERVAL = "EanPortalInterval";
    }
}
