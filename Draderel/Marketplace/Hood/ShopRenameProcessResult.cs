namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     How renaming an article at the marketplace went.
    /// </summary>
    public enum ShopRenameProcessResult
    {
        Ok,
        AllreadyInProcess,
        Error
    }
}
