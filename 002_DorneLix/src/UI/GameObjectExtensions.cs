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

        /// <summary>
        /// The object's component of type T, added first when it has none.
        /// </summary>
        public static T RequireComponent<T>(this GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            return component != null ? component : go.AddComponent<T>();
        }
    }
}
