using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     An upload to a marketplace that failed as a whole.
    /// </summary>
    public class UploadException : Exception
    {
        public UploadException(string message)
            : base(message)
        {
        }
    }
}
