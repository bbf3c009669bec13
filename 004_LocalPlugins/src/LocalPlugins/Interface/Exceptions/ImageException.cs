/*
 * A serializable exception that derives from Exception directly rather than from PluginException,
 * so catch blocks for PluginException miss it.
 */
using System;

namespace Draderel.Interface.Exceptions
{
    [Serializable()]
    public class ImageException : Exception
    {
        public ImageException(string message) : base(message) { }
        public ImageException(string message, Exception innerException) : base(message, innerException) { }
    }
}
