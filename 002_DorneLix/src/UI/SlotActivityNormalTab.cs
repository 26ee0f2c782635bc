/*
 * A tab slot bound to an ActivityAdapter. It shows the activity's name, its icon in full colour or
 * gray, a red dot and a join-times label, and it routes clicks through the toggle's event
 * listener. The slot is hidden during binding and shown only when the data is valid.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    class SlotActivityNormalTab : SlotTypeBase
    {
        public UILabel lb_tab_name;
        public UIToggle toggle_;
        public bool ToggleValue { set { toggle_.value = value; } }
        public GameObject obj_red_dot;

        public TexturePoint tp_icon;
        public UIWidget wid_;

        /// <summary>
        /// Uses the same condition as FreshRedDot: the adapter's red point must be on and its level
        /// opened.
        /// </summary>
        public bool IsRedOn() { return (Data.IsRedPointOn() && Data.LevelOpened); }
        public string Key { set; get; }
        public override UIWidget ElementBG { get { return wid_; } }
        /// <summary>
        /// Assigning replaces any earlier onClick handler on the toggle's GameObject rather than
        /// adding another one.
        /// </summary>
        public UIEventListener.VoidDelegate TabClick { set { UIEventListener.Get(toggle_.gameObject).onClick = value; } }
        public ActivityAdapter Data { get { return GridData as ActivityAdapter; } }
        public UILabel lb_join_times;

        public override bool Valid
        {
            get { return (GridData != null); }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The slot is hidden first, so binding null data leaves it hidden and returns false.
            gameObject.SetActive(false);
            if (Valid)
            {
                FreshRedDot();
                FreshLabel();
                lb_tab_name.text = Table.StringTable.getValue(Data.Record.name);

                tp_icon.SetIcon(Data.Record.tab_icon, false, true);
                // The icon is in full colour only when both the level and the section are open.
                // The red dot checks only the level.
                if (Data.LevelOpened && Data.SectionOpened)
                {
                    tp_icon.color = UICommon.ColorPicColor;
                }
                else
                {
                    tp_icon.color = UICommon.GrayPicColor;
                }

                gameObject.SetActive(true);
                return true;
            }
            return false;
        }

        public void FreshRedDot()
        {
            obj_red_dot.SetActive(Data.IsRedPointOn() && Data.LevelOpened);
        }

        public void FreshLabel()
        {
            string join_times = Data.DisPlayJoinTimes();
            // The label is hidden for null or empty text. For null, the text is not assigned, so
            // the hidden label keeps its old text.
            lb_join_times.gameObject.SetActive(join_times != null && join_times != string.Empty);
            if(join_times != null)
            {
                lb_join_times.text = join_times;
            }
        }
    }
}
