/*
 * Drives the equipment type tabs. Each toggle stores its type as an int in its UIEventListener
 * parameter and forwards clicks to one callback. Show turns on only the toggle whose type matches,
 * and RefreshRed sets each red dot from ItemManager for that tab's type.
 */
using UnityEngine;
using DorneLix;
using proto;
using table;

namespace DorneLix
{
    /// <summary>
    ///     装备tabs界面
    /// </summary>
    public class UserEquipTabs : MonoBehaviour
    {
        [System.Serializable]
        public class EquipTabType
        {
            public EquipItemType type;

            public UIToggle toggle;
            
            public GameObject redPoint;
        }
        
        public EquipTabType[] tabs;

        public void Init(UIEventListener.VoidDelegate callback)
        {
            for (int i = 0; i < tabs.Length; i++)
            {
                UIEventListener listener = UIEventListener.Get(tabs[i].toggle.gameObject);
                // Handlers are added with +=, so calling Init again adds a second call per click.
                listener.onClick += delegate (GameObject go)
                {
                    callback(go);
                };
                // NewUserBagPanel.ChooseEquipType reads this back to learn which type was clicked.
                listener.parameter = (int)tabs[i].type;
                tabs[i].toggle.value = false;
                tabs[i].redPoint.SetActive(false);
            }
        }

        public void Show(int type)
        {
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].toggle.value = ((int)tabs[i].type == type);
            }
        }

        public void RefreshRed()
        {
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].redPoint.SetActive(ItemManager.Instance.IsUserFilterRedOn(0, (int)tabs[i].type));
            }
        }
    }
}
