/*
 * Declares PluginNotSupportedMethodException; handlers for LocalPluginException or PluginException
 * also catch it, since it only forwards a message and an inner exception.
 */
using System;

namespace Draderel.Interface.Exceptions.Local
{
    public class PluginNotSupportedMethodException : LocalPluginException
    {
        public PluginNotSupportedMethodException(string message)
            : base(message)
        { }

        public PluginNotSupportedMethodException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
