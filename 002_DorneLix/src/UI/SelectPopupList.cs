/*
 * Drives a drop-down list whose rows are set up in lists. Start wires each row's button with its
 * row index as the click parameter, and also wires the open button and the optional background
 * box. In ONLY mode a click marks one row, copies its label to lb_show_state_now, closes the list
 * and reports the row index. In MANY mode each click toggles a row's Key in or out of
 * selected_indexs and reports the change. The arrow objects follow whether obj_down, the opened
 * list, is active.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class SelectPopupList : MonoBehaviour
    {
        public enum ChooseType
        {
            ONLY,
            MANY
        }
        [System.Serializable]
        public class CurrentList
        {
            public UILabel lb_name;
            public GameObject obj_toggle;
            public GameObject btn_click_go;
            /// <summary>
            /// Value reported to callers and stored in selected_indexs. It defaults to -1, so rows
            /// left unset share the same Key.
            /// </summary>
            public int Key = -1;
        }
        public GameObject btn_click;
        public GameObject btn_box;
        public UILabel lb_show_state_now;
        public GameObject obj_down;

        public List<CurrentList> lists;

        public GameObject obj_arrow_up;
        public GameObject obj_arrow_down;
        public ChooseType type_;

        public SelectOnlyDelegate SelectOnlyDel;
        public SelectManyDelegate SelectManyDel;
        public OpenDelegate OpenDel;

        /// <summary>
        /// Holds the Key of each selected row in MANY mode, in click order, not row positions.
        /// </summary>
        [HideInInspector]
        public List<int> selected_indexs = new List<int>();
        /// <summary>
        /// Read only in Start, so it must be set before Start runs to preselect a row. At -1, row 0
        /// stays current but is not marked.
        /// </summary>
        [HideInInspector]
        public int Default_index = -1;
        private int now_index = 0;
        private Dictionary<int, int> select_dic=new Dictionary<int, int>();

        public int value
        {
            get { return now_index; }
        }

        /// <summary>
        /// Key and Name read the current row, so lists must not be empty when they are used.
        /// </summary>
        public int Key
        {
            get { return lists[now_index].Key; }
        }

        public string Name
        {
            get { return lists[now_index].lb_name.text; }
        }
        void Start()
        {
            for (int i = 0; i < lists.Count; ++i)
            {
                UIEventListener list_listen = UIEventListener.Get(lists[i].btn_click_go);
                list_listen.onClick = SelectClick;
                // The row index is stored on the listener and cast back to int in SelectClick.
                list_listen.parameter = (i);
                if (lists[i].obj_toggle != null)
                {
                    lists[i].obj_toggle.gameObject.SetActive(false);
                }
                if (Default_index >= 0)
                {
                    if (Default_index == i)
                    {
                        now_index = Default_index;

                        if (lists[i].obj_toggle != null)
                        {
                            lists[i].obj_toggle.gameObject.SetActive(true);
                        }

                        SetShowLabel(lists[i].lb_name);

                    }
                }
            }
            UIEventListener.Get(btn_click).onClick = OpenSelectClick;
            if (btn_box != null)
            {
                UIEventListener.Get(btn_box).onClick = CloseSelectList;
            }
            obj_arrow_down.SetActive(true);
            obj_arrow_up.SetActive(false);
            obj_down.SetActive(false);
        }

        /// <summary>
        /// Resets the current row to 0 and updates the display label, without touching any toggles
        /// or calling SelectOnlyDel.
        /// </summary>
        public void Init()
        {
            now_index = 0;
            SetShowLabel(lists[now_index].lb_name);
        }

        /// <summary>
        /// Empties the MANY-mode selection and hides every toggle without calling SelectManyDel.
        /// </summary>
        public void ClearManySelect()
        {
            selected_indexs.Clear();
            for (int i = 0; i < lists.Count; ++i)
            {
                if (lists[i].obj_toggle != null)
                {
                    lists[i].obj_toggle.gameObject.SetActive(false);
                }
            }
        }

        void SelectClick(GameObject go)
        {
            int index = (int)(UIEventListener.Get(go).parameter);

            if (type_ == ChooseType.ONLY)
            {
                for (int i = 0; i < lists.Count; ++i)
                {
                    if (lists[i].obj_toggle != null)
                    {
                        lists[i].obj_toggle.gameObject.SetActive(false);
                    }
                }
                if (lists[index].obj_toggle != null)
                {
                    lists[index].obj_toggle.SetActive(true);
                }

                now_index = index;
                UILabel click_label = lists[index].lb_name;

                SetShowLabel(click_label);

                obj_down.gameObject.SetActive(false);
                obj_arrow_up.SetActive(false);
                obj_arrow_down.SetActive(true);

                if (SelectOnlyDel != null)
                {
                    SelectOnlyDel(now_index);
                }
            }
            else if (type_ == ChooseType.MANY)
            {
                if (lists[index].obj_toggle != null)
                {
                    lists[index].obj_toggle.SetActive(!lists[index].obj_toggle.activeSelf);
                }
                // Membership is tested by Key, so two rows with the same Key add and remove one
                // shared entry.
                if (selected_indexs.Contains(lists[index].Key))
                {
                    selected_indexs.Remove(lists[index].Key);
                    if (SelectManyDel != null)
                    {
                        SelectManyDel(false, lists[index].Key);
                    }
                }
                else
                {
                    selected_indexs.Add(lists[index].Key);
                    if (SelectManyDel != null)
                    {
                        SelectManyDel(true, lists[index].Key);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the list and resets the arrows when the background box is clicked.
        /// </summary>
        void CloseSelectList(GameObject go)
        {
            obj_down.gameObject.SetActive(false);
            obj_arrow_down.gameObject.SetActive(true);
            obj_arrow_up.gameObject.SetActive(false);
        }

        void OpenSelectClick(GameObject go)
        {
            // Flips the list open or closed. Both arrows read the new state, so the up arrow shows
            // while the list is open.
            obj_down.gameObject.SetActive(!obj_down.gameObject.activeSelf);
            obj_arrow_down.gameObject.SetActive(!obj_down.gameObject.activeSelf);
            obj_arrow_up.gameObject.SetActive(obj_down.gameObject.activeSelf);
            // Reopening in ONLY mode marks the current row again, so it is the only row showing a
            // toggle even after Init has changed now_index.
            if (type_ == ChooseType.ONLY)
            {
                for (int i = 0; i < lists.Count; ++i)
                {
                    if (lists[i].obj_toggle != null)
                    {
                        lists[i].obj_toggle.gameObject.SetActive(false);
                    }
                }
                if (lists[now_index].obj_toggle != null)
                {
                    lists[now_index].obj_toggle.SetActive(true);
                }
            }
            if (OpenDel != null)
            {
                OpenDel();
            }
        }

        void SetShowLabel(UILabel click_label)
        {
            string show_label_info = click_label.text;
            Color show_color = click_label.color;
            Color show_effect_color = click_label.effectColor;
            UILabel.Effect show_effect_style = click_label.effectStyle;

            lb_show_state_now.text = show_label_info;
            lb_show_state_now.color = show_color;

            // Only the Outline8 and None effects are copied. Any other effect style on the row
            // leaves the display label's previous effect in place.
            if (show_effect_style == UILabel.Effect.Outline8)
            {
                lb_show_state_now.effectStyle = UILabel.Effect.Outline8;
                lb_show_state_now.effectColor = show_effect_color;
            }
            else if (show_effect_style == UILabel.Effect.None)
            {
                lb_show_state_now.effectStyle = UILabel.Effect.None;
            }


        }

        public delegate void SelectOnlyDelegate (int now_index);
        public delegate void SelectManyDelegate (bool is_add, int key);
        public delegate void OpenDelegate();
    }
}
