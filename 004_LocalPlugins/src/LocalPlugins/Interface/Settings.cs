/*
 * Where a value comes from: Wawi, an attribute, a filter, the user, or Final.
 */
using Utils.Web.RestService;

namespace Draderel.Interface
{
    public enum ValueSource
    {
        Wawi,
        Attribut,
        Filter,
        User,
        Final,
    }
}
