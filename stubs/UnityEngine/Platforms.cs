// Engine stand-in: namespaces of the engine that the scripts import without calling into them.
namespace UnityEngine.SocialPlatforms
{
    public enum TimeScope { Today, Week, AllTime }

    public enum UserScope { Global, FriendsOnly }
}

namespace UnityEngine.Xbox360
{
    // The scripts import this console namespace and call nothing in it; the class only makes the namespace exist.
    internal static class NamespaceMarker { }
}
