namespace Draderel.Common.Translations
{
    /// <summary>
    ///     The program's general texts (captions and the like).
    /// </summary>
    public static class Trans
    {
        public static string GetString(string key)
        {
            return key == "WarningGeneric" ? "Warnung" : key;
        }
    }
}
