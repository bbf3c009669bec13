/*
 * A web plugin exception without fields of its own; only its type separates it from the other
 * WebPluginException subclasses.
 */
namespace Draderel.Interface.Exceptions.Web
{
    public class CommunicationException : WebPluginException
    {
        public CommunicationException(string message)
            : base(message)
        { }

        public CommunicationException(string message, System.Exception innerException)
            : base(message, innerException)
        { }
    }
}
