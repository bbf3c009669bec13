using System;

namespace Draderel.Utils
{
    /// <summary>
    ///     A web service answered that it is not available (503, 502).
    /// </summary>
    public class ServiceNotAvailableException : Exception
    {
        public ServiceNotAvailableException(string message)
            : base(message)
        {
        }
    }
}
