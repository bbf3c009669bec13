using System;
using System.Collections.Generic;

namespace Draderel.Utils
{
    /// <summary>
    ///     Small helpers of the connectors: the mime type of a file ending; the marketplace not answering.
    /// </summary>
    public static class Utils
    {
        private static readonly Dictionary<string, string> MimeTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "jpg", "image/jpeg" },
            { "jpeg", "image/jpeg" },
            { "png", "image/png" },
            { "gif", "image/gif" },
            { "bmp", "image/bmp" },
            { "webp", "image/webp" },
            { "pdf", "application/pdf" },
        };

        /// <summary>The mime type of the file ending ("jpg", "png", …); application/octet-stream when unknown.</summary>
        public static string mimeType(string ending)
        {
            string mimeType;
            return MimeTypes.TryGetValue(ending ?? string.Empty, out mimeType) ? mimeType : "application/octet-stream";
        }

        /// <summary>The marketplace gave no answer.</summary>
        public class ServiceUnavailableException : Exception
        {
            public ServiceUnavailableException()
                : base("The marketplace is not available")
            {
            }
        }
    }
}
