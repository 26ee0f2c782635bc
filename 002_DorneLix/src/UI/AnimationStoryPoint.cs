/*
 * Asynchronously loads the UI asset named by animation_story_name and instantiates the loaded
 * prefab under this transform at scale 1.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class AnimationStoryPoint : MonoBehaviour {
        public string animation_story_name;

        // Use this for initialization
        void Start () {
        
        }
        
        // Update is called once per frame
        void Update () {
        
        }

        /// <summary>
        /// Loading starts in Awake, so the request is issued before Start runs.
        /// </summary>
        void Awake()
        {
            StartCoroutine(ResourceManager.LoadAsset(animation_story_name, ResourceManager.AssetType.UI, delegate(string path, Object retObj)
            {
                DorneLix.UI.UICommon.InstantiatePrefabToHolder(retObj as GameObject, transform, 1.0f, 0, 0);
            }, "Story"));
        }
    }
}
