/*
 * Turns an error answer of a web API into an exception, and keeps the answer so callers can read
 * its status and body.
 */
using System;
using System.Net;

namespace Draderel.Utils
{
    /// <summary>
    ///     A web API answered with an error.
    /// </summary>
    public class ApiResponseException : Exception
    {
        public ApiResponseException(HttpWebResponse response)
            : this(new ApiRequest.ApiResponse(response))
        {
        }

        /// <summary>
        /// The message is the code and the reason, e.g. "404 Not Found".
        /// </summary>
        public ApiResponseException(ApiRequest.ApiResponse response)
            : base(string.Format("{0} {1}", response.StatusCode, response.StatusMessage.OrDefault(string.Empty)))
        {
            Response = response;
        }

        public ApiRequest.ApiResponse Response { get; }
    }
}
