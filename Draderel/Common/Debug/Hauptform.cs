namespace Draderel.Common.Debug
{
    /// <summary>
    ///     The part of the program a logged fault belongs to.
    /// </summary>
    public enum Hauptform
    {
        Unicorn,
    }
}
