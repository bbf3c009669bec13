namespace Draderel.Common.Database
{
    /// <summary>
    ///     The program's global names.
    /// </summary>
    public static class SYMBOL
    {
        /// <summary>The program's connection to the Unicorn database (<see cref="BaseDaten.Get"/>).</summary>
        public static DatabaseConnector UNICORN => BaseDaten.Get();
    }
}
