using System;

namespace Draderel.Common.Exceptions
{
    /// <summary>
    ///     A failure the Unicorn reports to the user by mail.
    /// </summary>
    public class UnicornMessageException : Exception
    {
        public UnicornMessageException(string message)
            : base(message)
        {
        }
    }
}
