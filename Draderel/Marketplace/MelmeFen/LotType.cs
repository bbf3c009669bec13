namespace Draderel.Marketplace.MelmeFen
{
    /// <summary>
    ///     The kinds of lot MelmeFen sells.
    /// </summary>
    public enum LotType
    {
        Cube,
    }
}
