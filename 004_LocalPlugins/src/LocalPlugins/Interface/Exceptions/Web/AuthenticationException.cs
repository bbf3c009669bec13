/*
 * A WebPluginException with no extra data; only its type sets it apart from the other web
 * exceptions.
 */
namespace Draderel.Interface.Exceptions.Web
{
    public class AuthenticationException : WebPluginException
    {
        public AuthenticationException(string message)
            : base(message)
        { }

        public AuthenticationException(string message, System.Exception innerException)
            : base(message, innerException)
        { }
    }
}
