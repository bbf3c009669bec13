namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The products of a Rakuten answer, as the API answers it (no member of it is read).
    /// </summary>
    public class RakutenProducts
    {
    }
}
