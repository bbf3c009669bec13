// Namespaces that Torvalia's files import but whose classes are not part of this program.

namespace Draderel.Helpers
{
}
