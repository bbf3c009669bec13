using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     An item can't be handed to a marketplace in the form it has.
    /// </summary>
    public class ExportException : Exception
    {
        public ExportException(string message)
            : base(message)
        {
        }
    }
}
