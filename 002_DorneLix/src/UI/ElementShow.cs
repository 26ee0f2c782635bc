using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A hero element mark: the element's icon, and for the element reveal the effect of that
    /// element (effects are indexed by element type, like the icons).
    /// </summary>
    public class ElementShow : MonoBehaviour
    {
        public UISprite element_icon;
        public List<GameObject> element_effects;

        public void ShowEffect(int element_type)
        {
            gameObject.SetActive(true);
            if (element_type >= 0 && element_type < Atlas.Sprite.elemet_type_icon.Length)
            {
                element_icon.spriteName = Atlas.Sprite.elemet_type_icon[element_type];
            }
            for (int i = 0; i < element_effects.Count; i++)
            {
                element_effects[i].SetActive(i == element_type);
            }
        }
    }
}
