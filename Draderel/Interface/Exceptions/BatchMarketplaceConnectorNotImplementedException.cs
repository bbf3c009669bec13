using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The batch marketplace connector does not implement the operation.
    /// </summary>
    public class BatchMarketplaceConnectorNotImplementedException : NotImplementedException
    {
        public BatchMarketplaceConnectorNotImplementedException(string message)
            : base(message)
        {
        }
    }
}
