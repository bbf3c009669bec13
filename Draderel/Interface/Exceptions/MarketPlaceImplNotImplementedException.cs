using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The marketplace connector does not implement the operation.
    /// </summary>
    public class MarketPlaceImplNotImplementedException : NotImplementedException
    {
        public MarketPlaceImplNotImplementedException(string message)
            : base(message)
        {
        }
    }
}
