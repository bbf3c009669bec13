using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Newtonsoft.Json;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Loads and saves the settings of the application and of each shop, kept as JSON in the Unicorn database.
    /// </summary>
    public static class SettingsConnector
    {
        public const string SETTINGS_APPLICATION = "Application";
        public const string SETTINGS_SHOP = "Shop";

        public const string SYNC_IMAGE_MODE_MAIN_AUTOMATIC = "AUTOMATIC";
        public const string SYNC_IMAGE_MODE_MAIN_SELECTED_PROPERTY = "SELECTED_PROPERTY";

        public const string PACKAGE_STATUS_YES = "YES";
        public const string PACKAGE_STATUS_TRIAL = "TRIAL";
        public const string PACKAGE_STATUS_NO = "NO";

        public const string SETTING_SHOP_PACKAGE_TRIAL_SYNC_YES = "YES";
        public const string SETTING_SHOP_PACKAGE_TRIAL_SYNC_NO = "NO";

        /// <summary>
        ///     The application settings under the key; defaults where none are stored, unless <paramref name="throwIfMissing"/>.
        /// </summary>
        public static ApplicationSettings LoadSettings(DatabaseConnector unicorn, string key, bool throwIfMissing)
        {
            return Load(unicorn, key, new ApplicationSettings(), throwIfMissing);
        }

        /// <summary>
        ///     The application settings, starting from the defaults given.
        /// </summary>
        public static ApplicationSettings LoadSettings(DatabaseConnector unicorn, ApplicationSettings defaults)
        {
            return Load(unicorn, SETTINGS_APPLICATION, defaults, false);
        }

        public static ShopSettings LoadSettings(DatabaseConnector unicorn, UShop shop, bool throwIfMissing = false)
        {
            return Load(unicorn, SETTINGS_SHOP + shop.Id, new ShopSettings(), throwIfMissing);
        }

        /// <summary>
        ///     Stores the settings under the key; with <paramref name="onlyIfMissing"/> stored ones are kept.
        /// </summary>
        public static void SaveSettings(DatabaseConnector unicorn, string key, object settings, bool onlyIfMissing)
        {
            if (onlyIfMissing && unicorn.Select<USetting>().Where(USetting.Key, key).ExecuteFirst() != null)
            {
                return;
            }
            unicorn.Save(new USetting { Name = key, Value = JsonConvert.SerializeObject(settings) });
        }

        private static T Load<T>(DatabaseConnector unicorn, string key, T defaults, bool throwIfMissing)
        {
            USetting setting = unicorn.Select<USetting>().Where(USetting.Key, key).ExecuteFirst();
            if (setting == null)
            {
                if (throwIfMissing)
                {
                    throw new System.Collections.Generic.KeyNotFoundException("No settings stored under " + key);
                }
                return defaults;
            }
            JsonConvert.PopulateObject(setting.Value, defaults);
            return defaults;
        }
    }
}
