/*
 * Error codes carried by LicenceException and ApiException, one enum per exception namespace.
 */
using Draderel.Interface.Exceptions.Web;

namespace Draderel.Interface.Exceptions
{
    public enum LicenceError
    {
        NotValid,
    }
}

namespace Draderel.Interface.Exceptions.Web
{
    public enum ApiError
    {
        Unknown,
        ApiDown
    }
}
