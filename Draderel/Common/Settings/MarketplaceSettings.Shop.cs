namespace Draderel.Common.Settings
{
    public partial class MarketplaceSettings
    {
        /// <summary>The id in the Unicorn of the shop the settings are for.</summary>
        public int ShopID { get; set; }
    }
}
