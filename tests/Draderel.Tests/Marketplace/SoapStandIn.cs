namespace Draderel.Tests.Marketplace
{
    /// <summary>
    ///     The SOAP stand-in of Auvito and MelmeFen (<c>stubs/soap/soap_standin.py</c>) on a free port of 127.0.0.1, for one test.
    /// </summary>
    public sealed class SoapStandIn : PythonStandIn
    {
        public SoapStandIn()
            : base("soap/soap_standin.py", statePath: "/state", dataFolder: false)
        {
        }
    }
}
