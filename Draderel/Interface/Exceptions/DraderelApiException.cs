using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The Draderel shop refused or could not answer a request.
    /// </summary>
    public class DraderelApiException : Exception
    {
        public DraderelApiException(string message)
            : base(message)
        {
        }
    }
}
