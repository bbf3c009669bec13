namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     What shipping an article to a country costs.
    /// </summary>
    public class ShippingEntry
    {
        public string Land { get; set; }

        public double Kosten { get; set; }
    }
}
