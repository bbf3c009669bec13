using System.Collections.Generic;

namespace Draderel.Tests.Marketplace
{
    /// <summary>
    ///     The stand-in of Ricardo's web services (<c>stubs/ricardo/ricardo_standin.py</c>), with one seller, on a free port of 127.0.0.1, for one test.
    /// </summary>
    public sealed class RicardoStandIn : PythonStandIn
    {
        public RicardoStandIn(string login, string password)
            : base("ricardo/ricardo_standin.py", dataFolder: false, environment: new Dictionary<string, string> { ["RICARDO_SELLERS"] = login + ":" + password })
        {
        }
    }
}
