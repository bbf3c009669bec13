/*
 * Serializable root of the plugin exceptions; catching it covers item, licence, local and web
 * plugin exceptions, but not ImageException.
 */
using System;

namespace Draderel.Interface.Exceptions
{
    [Serializable()]
    public class PluginException : Exception
    {
        public PluginException(string message) : base(message) { }
        public PluginException(string message, Exception innerException) : base(message, innerException) { }
    }
}
