// Namespaces that WawiTable/Type/Collection/TAttribut.cs imports but whose classes are not part of this program.

namespace Draderel.Common.Language
{
}

namespace Draderel.Utils.String
{
}
