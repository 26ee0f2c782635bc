using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A text area that shows each added text as an EmotionItem built from the item prefab.
    /// </summary>
    public class EmotionPanel : MonoBehaviour
    {
        /// <summary>
        /// The item prefab; it is not a child, since the owners clear the children between texts.
        /// </summary>
        public GameObject itemTemplate;

        public void AddInfo(string text)
        {
            GameObject go = UICommon.InstantiatePrefabToHolder(itemTemplate, transform);
            go.SetActive(true);
            go.GetComponent<EmotionItem>().SetText(text);
        }
    }
}
