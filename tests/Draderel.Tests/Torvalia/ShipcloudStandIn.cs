using System.Collections.Generic;
using Draderel.Tests.Marketplace;

namespace Draderel.Tests.Torvalia
{
    /// <summary>
    ///     The shipcloud stand-in (<c>stubs/shipcloud/shipcloud_standin.py</c>) on a free port of 127.0.0.1, knowing one API
    ///     key, with its data in a folder of its own, for one test; its <see cref="PythonStandIn.Url" /> ends in <c>/v1</c>.
    /// </summary>
    public sealed class ShipcloudStandIn : PythonStandIn
    {
        public const string ApiKey = "test-key";

        public ShipcloudStandIn()
            : base("shipcloud/shipcloud_standin.py", path: "/v1", environment: new Dictionary<string, string> { ["SHIPCLOUD_API_KEYS"] = ApiKey })
        {
        }
    }
}
