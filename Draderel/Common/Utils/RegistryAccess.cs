using Microsoft.Win32;

namespace Draderel.Common.Utils
{
    /// <summary>
    ///     The Unicorn's values in the user's registry (HKEY_CURRENT_USER\Software\Draderel\Unicorn).
    /// </summary>
    public class RegistryAccess
    {
        public const string KeyPath = @"Software\Draderel\Unicorn";

        public static RegistryAccess Get()
        {
            return new RegistryAccess();
        }

        /// <summary>The value of the name, or null when it is not set.</summary>
        public string this[string name]
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    return key?.GetValue(name) as string;
                }
            }
            set
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                {
                    key.SetValue(name, value);
                }
            }
        }
    }
}
