namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     A shipping class as the new API gives it, or the error it gives instead.
    /// </summary>
    public partial class HitmeisterVersandklassen
    {
        public string code;
        public string error;
    }
}
