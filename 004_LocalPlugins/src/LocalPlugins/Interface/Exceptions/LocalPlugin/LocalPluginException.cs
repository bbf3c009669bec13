/*
 * Base for the local plugin exceptions; PluginNotSupportedMethodException and
 * PluginNotFoundException derive from it, and it derives from PluginException.
 */
using System;

namespace Draderel.Interface.Exceptions.Local
{
    public class LocalPluginException : PluginException
    {
        public LocalPluginException(string message)
            : base(message)
        { }

        public LocalPluginException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
