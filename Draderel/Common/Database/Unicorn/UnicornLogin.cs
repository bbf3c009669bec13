using Draderel.Common.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The Unicorn database: as the user stored it (Torvalia's settings, in the registry), else as declared under
    ///     "Unicorn" in appsettings.json (the services).
    /// </summary>
    public class UnicornLogin : Login
    {
        /// <summary>The registry value that holds the stored login.</summary>
        public const string RegistryName = "UnicornLogin";

        /// <exception cref="System.Collections.Generic.KeyNotFoundException">No login is stored or declared.</exception>
        public UnicornLogin()
        {
            string stored = RegistryAccess.Get()[RegistryName];
            if (stored != null)
            {
                JsonConvert.PopulateObject(stored, this);
            }
            else
            {
                LoadFromSettings("Unicorn");
            }
        }

        /// <summary>Stores the login for this user; the next <see cref="UnicornLogin()"/> reads it.</summary>
        public static void Store(string instance, string database, string user, string password)
        {
            RegistryAccess.Get()[RegistryName] = new JObject
            {
                ["Instance"] = instance,
                ["Database"] = database,
                ["User"] = user,
                ["Password"] = password,
            }.ToString(Formatting.None);
        }
    }
}
