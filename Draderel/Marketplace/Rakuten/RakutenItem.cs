namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     An item (line) of a Rakuten order, as the API answers it (no member of it is read).
    /// </summary>
    public class RakutenItem
    {
    }
}
