using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     What the Unicorn does for one shop: which syncs run, its package, and where its JTL-Wawi is.
    /// </summary>
    public class ShopSettings
    {
        public bool ShopAktiv { get; set; }

        public bool SyncArtikel { get; set; }

        public bool SyncBestellungen { get; set; }

        public long ShopInsteadOfTrigger { get; set; }

        /// <summary>When in the day orders are synced; none means always.</summary>
        public List<OrderTimeSpan> OrderTimeSpans { get; set; }

        public string PackageActive { get; set; } = SettingsConnector.PACKAGE_STATUS_NO;

        public string PackageTrialSync { get; set; } = SettingsConnector.SETTING_SHOP_PACKAGE_TRIAL_SYNC_NO;

        public string SyncImageModeMain { get; set; }

        /// <summary>JSON, such as <c>{"id": 12}</c> for the property chosen.</summary>
        public string SyncImageMainValue { get; set; }

        public JtlAccess JtlAccess { get; set; }

        /// <summary>The shop's id in its shop software.</summary>
        public string ShopID { get; set; }

        /// <summary>The version of the shop software.</summary>
        public string Version { get; set; }

        /// <summary>The client (Mandant) of the shop software, from 1.</summary>
        public int MandantNr { get; set; } = 1;

        /// <summary>Whether an article needs a link to its offer (yes/no).</summary>
        public string autoAngebotLink { get; set; }

        public static ShopSettings Load(DatabaseConnector unicorn, UShop shop)
        {
            return SettingsConnector.LoadSettings(unicorn, shop);
        }
    }
}
