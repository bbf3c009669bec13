namespace Draderel.Common.Database
{
    /// <summary>
    ///     The JTL-Wawi database of a shop, kept in the shop's settings.
    /// </summary>
    public class JtlAccess : Login
    {
    }
}
