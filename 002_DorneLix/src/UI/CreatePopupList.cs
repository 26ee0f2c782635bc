using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Builds the buttons of a drop-down list: one per name, cloned from the first button when
    /// more are needed, the rest hidden; the background grows by one row per shown button.
    /// </summary>
    public class CreatePopupList : MonoBehaviour
    {
        public List<ToggleBtnTab> btns;
        public UIGrid btnGrid;
        public UISprite bg;
        /// <summary>
        /// The background height with no button shown.
        /// </summary>
        public int bgBaseHeight;

        public void SetBtns(List<string> names)
        {
            for (int i = btns.Count; i < names.Count; i++)
            {
                btns.Add(UICommon.InstantiatePrefabToHolder(btns[0].gameObject, btnGrid.transform).GetComponent<ToggleBtnTab>());
            }
            for (int i = 0; i < btns.Count; i++)
            {
                bool shown = i < names.Count;
                btns[i].gameObject.SetActive(shown);
                if (shown)
                {
                    btns[i].script_bg_name.text = names[i];
                    btns[i].script_fg_name.text = names[i];
                }
            }
            btnGrid.repositionNow = true;
            btnGrid.Reposition();
            SetBg(names.Count);
        }

        public void SetBg(int count)
        {
            bg.height = bgBaseHeight + (int)btnGrid.cellHeight * count;
        }
    }
}
