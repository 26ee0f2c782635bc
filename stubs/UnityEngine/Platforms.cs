// Engine stand-in: namespaces of the engine that the scripts import without calling into them; each class here only
// makes its namespace exist.
namespace UnityEngine.SocialPlatforms
{
    internal static class NamespaceMarker { }
}

namespace UnityEngine.Xbox360
{
    internal static class NamespaceMarker { }
}
