// Stand-in for komBAS's homonym package (komBAS.Common.Text.Homonyms): it knows no homonyms.
namespace komBAS.Common.Text.Homonyms
{
    /// <summary>
    ///     Replaces words by homonyms of komBAS's dictionary; the stand-in has no dictionary and leaves the text as it is.
    /// </summary>
    public static class HomonymPackage
    {
        public static string ReplaceHomonym(string text)
        {
            return text;
        }
    }
}
