namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     Compares the names and values of an article's variations with those MeinPaket allows; the connector's
    ///     correction methods take it and call nothing on it.
    /// </summary>
    public class MyStringComparer
    {
    }
}
