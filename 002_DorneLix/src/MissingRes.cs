using System.IO;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Stands in for an asset that failed to load: an inactive empty object named after it, so a
    /// load callback still gets something to place.
    /// </summary>
    public static class MissingRes
    {
        public static Object OnMissing(string path)
        {
            Debug.LogWarning("missing resource " + path);
            GameObject placeholder = new GameObject(Path.GetFileNameWithoutExtension(path ?? string.Empty));
            placeholder.SetActive(false);
            return placeholder;
        }
    }
}
