namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     A buyer of a Rakuten order, as the API answers it (no member of it is read).
    /// </summary>
    public class RakutenClient
    {
    }
}
