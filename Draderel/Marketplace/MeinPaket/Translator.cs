using Draderel.Common.Localize;

namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     The texts of the MeinPaket requests in the language of the program.
    /// </summary>
    public static class Translator
    {
        public static string GetString(string key)
        {
            return Translation.GetString(key);
        }
    }
}
