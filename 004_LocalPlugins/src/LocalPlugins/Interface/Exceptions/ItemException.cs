/*
 * A PluginException that also carries an ItemError, set once by each constructor and then readable
 * through Error.
 */
using System;

namespace Draderel.Interface.Exceptions
{
    public class ItemException : PluginException
    {
        public ItemError Error { get; private set; }

        /// <summary>
        /// The exception text comes from error.Message, so error must not be null here.
        /// </summary>
        public ItemException(ItemError error) : base(error.Message)
        {
            Error = error;
        }

        public ItemException(ItemError error, string message) : base(message)
        {
            Error = error;
        }

        public ItemException(ItemError error, string message, Exception innerException) : base(message, innerException)
        {
            Error = error;
        }
    }
}
