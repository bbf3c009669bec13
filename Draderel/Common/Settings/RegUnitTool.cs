using System.Collections.Generic;
using Microsoft.Win32;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     The program's values in the registry (HKEY_CURRENT_USER\Software\Draderel\Unicorn; Mono keeps it in ~/.mono/registry).
    /// </summary>
    public static class RegUnitTool
    {
        private const string KeyPath = @"Software\Draderel\Unicorn";

        /// <exception cref="KeyNotFoundException">The registry holds no number under the name.</exception>
        public static int getInt(string name)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                object value = key?.GetValue(name);
                int number;
                if (value == null || !int.TryParse(value.ToString(), out number))
                {
                    throw new KeyNotFoundException(KeyPath + "\\" + name);
                }
                return number;
            }
        }
    }
}
