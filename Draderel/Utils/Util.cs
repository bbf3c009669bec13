using System.Web;

namespace Draderel.Utils
{
    public static class Util
    {
        /// <summary>The url with its %-escapes decoded.</summary>
        public static string Dencode(string url)
        {
            return HttpUtility.UrlDecode(url);
        }
    }
}
