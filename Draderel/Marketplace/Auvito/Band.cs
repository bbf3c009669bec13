using Draderel.Interface;

namespace Draderel.Marketplace.Auvito
{
    /// <summary>
    ///     A picture of an article with its bytes, as the Auvito connector uploads it.
    /// </summary>
    public class Band : ArtikelBild
    {
        public byte[] Data { get; set; }
    }
}
