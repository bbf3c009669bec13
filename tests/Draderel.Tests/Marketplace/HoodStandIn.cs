using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Draderel.Tests.Marketplace
{
    /// <summary>
    ///     The Hood stand-in (stubs/hood) run for a test on a free port of 127.0.0.1, with its own data folder and one seller;
    ///     its <see cref="PythonStandIn.Url" /> is the address of the API (<c>http://127.0.0.1:port/api.php</c>).
    /// </summary>
    public sealed class HoodStandIn : PythonStandIn
    {
        /// <summary>
        /// Handed to the script as HOOD_ACCOUNTS "seller:secret". A shop set up with another
        /// password has its login refused.
        /// </summary>
        public const string User = "seller";
        public const string Password = "secret";

        public HoodStandIn()
            : base("hood/hood_standin.py", path: "/api.php", environment: new Dictionary<string, string> { ["HOOD_ACCOUNTS"] = User + ":" + Password })
        {
        }

        /// <summary>The auctions the seller has.</summary>
        public JObject Auctions => (JObject)State()["sellers"][User]["auctions"];
    }
}
