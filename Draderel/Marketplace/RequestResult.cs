using System.Net;

namespace Draderel.Marketplace
{
    /// <summary>
    ///     A marketplace's answer to a request: the HTTP status and the body.
    /// </summary>
    public class RequestResult
    {
        public HttpStatusCode Status { get; set; }

        public string Data { get; set; }
    }
}
