/*
 * A WebPluginException that holds an ApiError code in the property named LicenceError, set by both
 * constructors.
 */
namespace Draderel.Interface.Exceptions.Web
{
    public class ApiException : WebPluginException
    {
        /// <summary>
        /// The declared type is ApiError, so this holds Unknown or ApiDown, not a LicenceError
        /// value.
        /// </summary>
        public ApiError LicenceError { get; private set; }

        public ApiException(ApiError error, string message)
            : base(message)
        {
            this.LicenceError = error;
        }

        public ApiException(ApiError error, string message, System.Exception innerException)
            : base(message, innerException)
        {
            this.LicenceError = error;
        }
    }
}
