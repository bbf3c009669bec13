using System;
using System.Net;
using Draderel.Common.Database;
using Newtonsoft.Json;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Settings of the services: proxy, web request limits, worker checks. Equal when their JSON is.
    /// </summary>
    public class ApplicationSettings
    {
        private string key = SettingsConnector.SETTINGS_APPLICATION;

        public bool UseShopBackgroundWorker { get; set; }

        public WebProxy Proxy { get; set; }

        public int Timeout { get; set; } = 600000;

        public int ParallelConnection { get; set; } = 100;

        public bool UseNagleAlgorithm { get; set; }

        public bool Expect100Continue { get; set; }

        public int CheckProcessIntervallInSeconds { get; set; } = 15;

        public bool UseShopInsteadOfTrigger { get; set; }

        public int MarketplacesWithOrderSyncActive { get; set; }

        /// <summary>The weight an article without one is uploaded with.</summary>
        public string dummyWeight { get; set; } = "1";

        /// <summary>Whether the last licence check passed, as the service that made it saw it.</summary>
        public bool LicenceActive { get; set; }

        /// <summary>The service the settings were loaded for.</summary>
        [JsonIgnore]
        public string ServiceName { get; private set; }

        /// <summary>
        ///     The settings of the application with the id, for the service given.
        /// </summary>
        public static ApplicationSettings Load(DatabaseConnector unicorn, Guid applicationUuid, string serviceName)
        {
            ApplicationSettings settings = SettingsConnector.LoadSettings(unicorn, applicationUuid.ToString(), false);
            settings.key = applicationUuid.ToString();
            settings.ServiceName = serviceName;
            return settings;
        }

        /// <summary>
        ///     Records the result of the licence check with the settings.
        /// </summary>
        public void SetLicenceActive(DatabaseConnector unicorn, bool licenceActive)
        {
            LicenceActive = licenceActive;
            SettingsConnector.SaveSettings(unicorn, key, this, false);
        }

        public override bool Equals(object obj)
        {
            return obj is ApplicationSettings && obj.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
