namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A segment of the Unicorn database; only named by the Wawi article tables so far.
    /// </summary>
    public class USegment
    {
    }
}
