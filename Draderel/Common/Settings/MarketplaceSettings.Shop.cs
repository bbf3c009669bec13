namespace Draderel.Common.Settings
{
    public partial class MarketplaceSettings
    {
        /// <summary>The shop's id, as the shop's settings hold it (<see cref="ShopSettings.ShopID"/>).</summary>
        public string ShopID { get; set; }
    }
}
