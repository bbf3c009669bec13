using Draderel.Wawi.JTL.Utils.Common;
using Microsoft.Win32;

namespace Draderel.Common
{
    /// <summary>
    ///     What a table row hands on to build an exchange object: the field the <see cref="Value"/> is for, and the row's
    ///     columns (<see cref="Attributes"/>) with their <see cref="Values"/>.
    /// </summary>
    public class Configuration
    {
        /// <summary>The key of the row it was built from, as a text.</summary>
        public string ID { get; set; }

        public string Field { get; set; }

        public object Value { get; set; }

        public string[] Attributes { get; set; }

        public object[] Values { get; set; }

        public object Reference { get; set; }

        /// <summary>The configuration of this computer.</summary>
        public static Configuration GlComputerName()
        {
            return new Configuration { Field = "ComputerName", Value = System.Environment.MachineName };
        }

        /// <summary>The setting of the name where the location keeps it; the default when it is not set.</summary>
        public string GetConfigurationSetting(ConfigurationLocation location, string name, string defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\JTL-Software\JTL-Wawi"))
            {
                return key?.GetValue(name) as string ?? defaultValue;
            }
        }
    }
}
