// Namespaces of other WELROFEN libraries that files here name in using directives without using
// any of their types.
namespace WELROFEN.wsNetUtils
{
    internal static class Namespace { }
}

namespace WELROFEN.wsClassLib
{
    internal static class Namespace { }
}

namespace WELROFEN.zInterOps
{
    internal static class Namespace { }
}
