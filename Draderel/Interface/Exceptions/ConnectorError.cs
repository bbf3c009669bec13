using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     A marketplace refused a connector's request for good (after its retries).
    /// </summary>
    public class ConnectorError : Exception
    {
        public ConnectorError(string message)
            : base(message)
        {
        }
    }
}
