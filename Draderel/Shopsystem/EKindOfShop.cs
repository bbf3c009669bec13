namespace Draderel.Shopsystem
{
    /// <summary>
    ///     The kind of shop an order came from.
    /// </summary>
    public enum EKindOfShop
    {
        Hitmeister,
    }
}
