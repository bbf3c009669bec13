namespace Draderel.Common.Settings.Access
{
    /// <summary>
    ///     The login of a shop at MeinPaket, which the MeinPaket requests are built for.
    /// </summary>
    public class MeinPaketAccess : SettingsBase
    {
    }
}
