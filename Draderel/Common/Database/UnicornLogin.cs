namespace Draderel.Common.Database
{
    /// <summary>
    ///     The Unicorn database, as declared under "Unicorn" in appsettings.json.
    /// </summary>
    public class UnicornLogin : Login
    {
        public UnicornLogin()
        {
            LoadFromSettings("Unicorn");
        }
    }
}
