/*
 * A PluginException carrying a LicenceError code next to its message, fixed at construction.
 */
namespace Draderel.Interface.Exceptions
{
    public class LicenceException : PluginException
    {
        public LicenceError LicenceError { get; private set; }

        /// <summary>
        /// Both constructors take the code first; the message is always passed in, because no
        /// constructor derives it from the code.
        /// </summary>
        public LicenceException(LicenceError error, string message)
            : base(message)
        {
            this.LicenceError = error;
        }

        public LicenceException(LicenceError error, string message, System.Exception innerException)
            : base(message, innerException)
        {
            this.LicenceError = error;
        }
    }
}
