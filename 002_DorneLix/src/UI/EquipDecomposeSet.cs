/*
 * Rarity toggles for one-key add. Clicking the panel's own object hides it. GetSelectedType
 * returns the indexes of checked toggles, which EquipDecomposePanel treats as rarity values.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposeSet : MonoBehaviour
    {
        public UIToggle[] toggles;

        void Start()
        {
            UIEventListener.Get(gameObject).onClick = (GameObject go) =>
            {
                this.gameObject.SetActive(false);
            };

        }

        public List<int> GetSelectedType()
        {
            List<int> selectedType = new List<int>();
            for (int i = 0; i < toggles.Length; i++)
            {
                if (toggles[i].value)
                {
                    selectedType.Add(i);
                }
            }
            return selectedType;
        }

    }
}
