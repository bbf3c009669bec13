namespace Draderel.Common.Settings
{
    public partial class ShopSettings
    {
        /// <summary>The Wawi's customer group (kKundengruppe) whose gross prices the shop shows.</summary>
        public int BruttoKundengruppe { get; set; }

        /// <summary>The Wawi's currency (kWaehrung) of the shop.</summary>
        public int Waehrung { get; set; }
    }
}
