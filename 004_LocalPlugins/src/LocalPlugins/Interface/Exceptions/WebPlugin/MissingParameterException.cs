/*
 * A WebPluginException that carries only a message and an optional inner exception, so any detail
 * about the parameter is in the message text.
 */
namespace Draderel.Interface.Exceptions.Web
{
    public class MissingParameterException : WebPluginException
    {
        public MissingParameterException(string message)
            : base(message)
        { }


        public MissingParameterException(string message, System.Exception innerException)
            : base(message, innerException)
        { }
    }
}
