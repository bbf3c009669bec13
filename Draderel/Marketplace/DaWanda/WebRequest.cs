using System.Collections.Generic;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     A request to the DaWanda API as the connector describes it: address, method, headers, query and body.
    /// </summary>
    public class WebRequest
    {
        public string url { get; set; }

        public string method { get; set; }

        public Dictionary<string, string> headers { get; set; } = new Dictionary<string, string>();

        public Dictionary<string, string> query { get; set; } = new Dictionary<string, string>();

        public string body { get; set; }
    }
}
