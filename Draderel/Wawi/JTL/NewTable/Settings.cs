using System.Configuration;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     The Wawi tables' settings, as Visual Studio's settings designer keeps them (the program's .config file, the user's
    ///     user.config).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>The password of the Wawi user the Unicorn works as (login "unicorn").</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string cWawiBenutzerPass
        {
            get { return (string)this[nameof(cWawiBenutzerPass)]; }
            set { this[nameof(cWawiBenutzerPass)] = value; }
        }
    }
}
