using System;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Ricardo's token credential as the connector keeps it: the key that authorizes its requests and until when.
    /// </summary>
    public class ricardoToken
    {
        public string access_token { get; set; }

        public string refresh_token { get; set; }

        public DateTime expires { get; set; }

        public bool HasValidAccessToken => !string.IsNullOrWhiteSpace(access_token) && expires > DateTime.Now;

        /// <summary>Ricardo gives no refresh token: a token that ran out is asked for anew.</summary>
        public bool HasValidRefreshToken => !string.IsNullOrWhiteSpace(refresh_token);
    }
}
