using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     What the Unicorn does for one shop: which syncs run, its package, and where its JTL-Wawi is.
    /// </summary>
    public partial class ShopSettings : SettingsBase
    {
        /// <summary>When Torvalia books the pickup of a label's parcel.</summary>
        public enum TorvaliaPickupEnum
        {
            None,
            Today,
            Tomorrow,
            DayAfterTomorrow,
            NextWeek,
        }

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

        /// <summary>The shop's own shipping method in the Wawi (tVersandart.kVersandart).</summary>
        public long DeliveryMethodWawiId { get; set; }

        /// <summary>The country the shop ships to unless an order says otherwise (ISO code).</summary>
        public string StandardLand { get; set; } = "DE";

        /// <summary>The customer groups of the shop's guests (orders without a customer account).</summary>
        public List<Kundengruppe> Guest { get; set; } = new List<Kundengruppe>();

        /// <summary>The shop's id in its shop software.</summary>
        public string ShopID { get; set; }

        /// <summary>The version of the shop software.</summary>
        public string Version { get; set; }

        /// <summary>The client (Mandant) of the shop software, from 1.</summary>
        public int MandantNr { get; set; } = 1;

        /// <summary>The shop's login at its marketplace or carrier service (read with <see cref="SettingsBase.To{T}"/>).</summary>
        public SettingsBase Access { get; set; } = new SettingsBase();

        /// <summary>The shop's login at a marketplace that takes a user name and password (Auvito, MelmeFen).</summary>
        public string Username { get; set; }

        public string Password { get; set; }

        public Currency Currency { get; set; } = new Currency { StringValue = "EUR" };

        /// <summary>The address of the marketplace's web service (Auvito, MelmeFen).</summary>
        public string ServiceUrl { get; set; }

        /// <summary>Whether the marketplace's test system is used.</summary>
        public bool UsePlayground { get; set; }

        /// <summary>Whether Torvalia prints only what this workstation exported from the Wawi.</summary>
        public bool TorvaliaConsiderWorkstation { get; set; }

        public List<string> TorvaliaAllowedLogistiker { get; set; } = new List<string>();

        public List<Paket> TorvaliaParcel { get; set; } = new List<Paket>();

        public bool TorvaliaShowWeight { get; set; }

        public bool TorvaliaClearWeight { get; set; }

        public bool TorvaliaSetWeightMinimum100Gramm { get; set; }

        public bool TorvaliaUseDefaultPrinter { get; set; } = true;

        public TorvaliaPickupEnum TorvaliaPickup { get; set; }

        public bool TorvaliaPickupNextMonday { get; set; }
        public bool TorvaliaPickupNextTuesday { get; set; }
        public bool TorvaliaPickupNextWednesday { get; set; }
        public bool TorvaliaPickupNextThursday { get; set; }
        public bool TorvaliaPickupNextFriday { get; set; }
        public bool TorvaliaPickupNextSaturday { get; set; }

        /// <summary>Whether an article needs a link to its offer (yes/no).</summary>
        public string autoAngebotLink { get; set; }

        public static ShopSettings Load(DatabaseConnector unicorn, UShop shop)
        {
            return SettingsConnector.LoadSettings(unicorn, shop);
        }
    }
}
