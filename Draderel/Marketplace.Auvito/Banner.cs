namespace Marketplace.Auvito
{
    /// <summary>
    ///     A picture of an auction, Base64-encoded.
    /// </summary>
    public class Banner
    {
        public string Banner1 { get; set; }
    }
}
