using UnityEngine;

namespace DorneLix
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// SetActive that does nothing on a missing object or one already in that state, so no
        /// OnEnable/OnDisable runs again.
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
