namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     A Hitmeister category.
    /// </summary>
    public class HitmeisterKategorie
    {
        public string CategoryId { get; set; }
    }
}
