namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a Ricardoshops shop: the shop's settings (the connector reads none of its own yet).
    /// </summary>
    public class RicardoshopShopSettings : ShopSettings
    {
    }
}
