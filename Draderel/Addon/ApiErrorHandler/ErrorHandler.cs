namespace Draderel.Addon.ApiErrorHandler
{
    /// <summary>
    ///     The texts of a marketplace's error keys, for the user.
    /// </summary>
    public static class ErrorHandler
    {
        public const string ErrorTitle = "Marktplatz";

        /// <summary>The description of a Ricardo error key; the key itself where none is known.</summary>
        public static string GetRICKeyDesc(string key)
        {
            return key ?? string.Empty;
        }
    }
}
