using System.Text;

namespace Draderel.Interface
{
    public partial class Sprache
    {
        /// <summary>
        ///     The text as the language's code page (its culture's ANSI code page) holds it: what it can't hold becomes '?'.
        /// </summary>
        public string ConvertEncoding(string text)
        {
            if (text == null || Cultur == null)
            {
                return text;
            }
            Encoding encoding = Encoding.GetEncoding(Cultur.TextInfo.ANSICodePage);
            return encoding.GetString(encoding.GetBytes(text));
        }
    }
}
