/*
 * Shows element icons on a status bar, each with a background colour taken from a fixed table
 * indexed by element value. Both Setup overloads hide every icon first, fill slots in order and
 * then reposition the grid fetched in Awake. Clear also runs when the object is despawned.
 */
using DorneLix.Adam;
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class StatusBarElementIcons : MonoBehaviour
    {
        [System.Serializable]
        public class Element
        {
            public UISprite icon;
            public UISprite background;
        }
        /// <summary>
        /// Fixed slots; their count caps how many icons the list overload can show.
        /// </summary>
        public Element[] elements;

        private UIGrid mGrid;

        private void Awake()
        {
            mGrid = GetComponent<UIGrid>();
        }

        private void OnDespawned()
        {
            Clear();
        }

        /// <summary>
        /// Indexed by the same element value as the sprite name table.
        /// </summary>
        static Color[] elementBackground = new Color[]
        {
            new Color(0.0117647058824f, 0.501960784314f, 1),             // fire   3,128,255
            new Color(0.894117647059f, 0, 0),                            // thunder 228,0,0
            new Color(1, 0.470588235294f, 0),                            // froze  255, 120, 0
            new Color(0.870588235294f, 0.160784313725f, 1),              // zhen  222, 41, 255
        };

        //只用于一个图标
        public void Setup(ElementType element)
        {
            Clear();
            // Only elements from EL_FIRE up to, but not including, EL_MAX fill slot 0; any other
            // value leaves the bar empty.
            if (element >= ElementType.EL_FIRE && element < ElementType.EL_MAX)
            {
                elements[0].icon.spriteName = Atlas.Sprite.bar_element_icons[(int)element];
                elements[0].background.color = elementBackground[(int)element];
                elements[0].icon.gameObject.SetActive(true);
            }

            mGrid.Reposition();
        }

        //主角显示多个图标
        public void Setup(List<int> elementList)
        {
            // A null list returns before Clear, so the icons from the previous call stay visible.
            if (elementList == null)
            {
                return;
            }

            Clear();
            //有可能eleemntList中元素超限,暂时用elements数组的长度作为限制的标准,警告使用者
            //数量超限后,后面的发光字符添加不上去
            if (elementList.Count > elements.Length)
            {
                // Overflow is logged, and the loop stops at the slot count, so five elements with
                // three slots show only the first three.
                Debug.LogError(string.Format("elementList.Count({0}) > elements.Length({1}), at most {1} element icons can be showed on a status bar", elementList.Count, elements.Length));
            }

            for (int i = 0; i < elementList.Count && i < elements.Length; ++i)
            {
                int element = elementList[i];
                // Values outside the sprite table are skipped but still use up their slot index,
                // which leaves that slot hidden.
                if (element >= 0 && element < Atlas.Sprite.bar_element_icons.Length)
                {
                    elements[i].icon.spriteName = Atlas.Sprite.bar_element_icons[element];
                    elements[i].background.color = elementBackground[element];
                    elements[i].icon.gameObject.SetActive(true);
                }
            }
            mGrid.Reposition();
        }

        /// <summary>
        /// Only the icons are hidden; the background colours stay as last set.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < elements.Length; ++i)
            {
                elements[i].icon.gameObject.SetActive(false);
            }
        }
    }
}
