/*
 * Declares PluginNotFoundException, a LocalPluginException that adds nothing beyond a message and
 * an optional inner exception.
 */
using System;

namespace Draderel.Interface.Exceptions.Local
{
    public class PluginNotFoundException : LocalPluginException
    {
        public PluginNotFoundException(string message)
            : base(message)
        { }

        public PluginNotFoundException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
