// Namespaces that first-commit files import but whose classes are not part of this program.

namespace Utils.Web.RestService
{
}
