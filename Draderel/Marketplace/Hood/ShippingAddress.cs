namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     Where shipping costs are reckoned to: the country.
    /// </summary>
    public class ShippingAddress
    {
        public string Land { get; set; } = "DE";
    }
}
