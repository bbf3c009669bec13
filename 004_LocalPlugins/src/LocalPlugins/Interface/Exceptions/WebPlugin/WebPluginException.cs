/*
 * Base for ApiException, AuthenticationException, CommunicationException and
 * MissingParameterException; it derives from PluginException.
 */
namespace Draderel.Interface.Exceptions.Web
{
    public class WebPluginException : PluginException
    {
        public WebPluginException(string message)
            : base(message)
        { }

        public WebPluginException(string message, System.Exception innerException)
            : base(message, innerException)
        { }
    }
}
