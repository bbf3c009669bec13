using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The function is not implemented.
    /// </summary>
    public class FunctionNotImplementedException : NotImplementedException
    {
        public FunctionNotImplementedException(string message)
            : base(message)
        {
        }
    }
}
