namespace Draderel.Common.Export.Data
{
    /// <summary>
    ///     A filter on the articles of an export; only named by the Wawi article tables so far.
    /// </summary>
    public class FilterArtikel
    {
    }
}
