namespace Draderel.Common
{
    /// <summary>
    ///     Names the program gives its own records.
    /// </summary>
    public static class Naming
    {
        /// <summary>The key account of orders that came in by data exchange.</summary>
        public const string EDI = "EDI";
    }
}
