namespace Draderel.Common.Database.Licence
{
    /// <summary>
    ///     The licence database, as declared under "Licence" in appsettings.json.
    /// </summary>
    public class LicenceLogin : Login
    {
        public LicenceLogin()
        {
            LoadFromSettings("Licence");
        }
    }
}
