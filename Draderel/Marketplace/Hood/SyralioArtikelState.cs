namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     Where an article stands in its way to a Hood auction: first seen, to be updated, put up.
    /// </summary>
    public enum SyralioArtikelState
    {
        INITIAL,
        UPDATE,
        FINISHED
    }
}
