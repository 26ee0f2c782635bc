using UnityEngine;

namespace DorneLix
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// SetActive that does nothing on a missing object or when the state is already right.
        /// </summary>
        public static void SetActiveSafe(this GameObject go, bool active)
        {
            if (go != null && go.activeSelf != active)
            {
                go.SetActive(active);
            }
        }
    }
}
