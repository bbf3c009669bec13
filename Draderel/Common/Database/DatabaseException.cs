using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A database could not be reached or refused a statement.
    /// </summary>
    public partial class DatabaseException : Exception
    {
        public DatabaseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
