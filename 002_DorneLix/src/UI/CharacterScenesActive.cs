using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Marks the root of the character creation scene, so the creation panel can show it.
    /// </summary>
    public class CharacterScenesActive : MonoBehaviour
    {
        public static GameObject instance;

        void Awake()
        {
            instance = gameObject;
        }

        void OnDestroy()
        {
            if (instance == gameObject)
            {
                instance = null;
            }
        }
    }
}
