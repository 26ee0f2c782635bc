/*
 * A wizard for creating a team. It has two centering scroll lists, one of eligible activities and
 * one of the chosen activity's difficulties, plus a team name, a password checkbox and an
 * auto-start checkbox. `Open` stores the requested activity and difficulty, then runs `AddData`,
 * which fills the activity list before the difficulty list. The `onCenter` handlers are attached
 * only after both lists are filled and centered. Centering a different activity resets the
 * difficulty to 0 and rebuilds the difficulty list; centering a difficulty records its index.
 * `OnTeamCreateClick` validates the name and sends `Send_MSG_CS_TeamCreate` with the selected
 * activity and difficulty. If matching is already running, the player is asked to confirm first.
 */
using System;
using System.Collections;
using proto;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class TeamCreateSelectedPanel : Panel
    {
        public ContainerScrollView scrollView1;
        public UICenterOnChild center1;
        public ContainerScrollView scrollView2;
        public UICenterOnChild center2;
        public GameObject nameItem;
        public UILabel team_name_;
        public BtnCheckBox addPassward;
        public BtnCheckBox autoStart;
        public UIButton btn_team_create_;
        private int selectedActivityID;
        private int selectedDificultyIndex;

        /// <summary>
        /// 创建房间向导选取活动难度 TabGroup
        /// </summary>
        private TabGroup tab_group_ = new TabGroup();
        private int last_select_diff_ = -1;

        protected override void OnEventSetup()
        {
            scrollView1.Init(nameItem, 1.0f, 0, 0);
            scrollView2.Init(nameItem, 1.0f, 0, 0);

            UIEventListener.Get(btn_team_create_.gameObject).onClick = delegate(GameObject go)
            {
                OnTeamCreateClick();
            };
            // Auto-start is on by default each time events are set up.
            autoStart.Selected = true;
        }

        private void OnTeamCreateClick()
        {
            // The name is checked in this order: empty, longer than 10 characters, illegal
            // characters, then spaces. The first failing check stops creation; the
            // illegal-character check returns without a notice of its own here.
            if (team_name_.text.Length == 0)
            {
                UIManager.Instance.Notice(Text.team_empty_name);
                return;
            }
            if (team_name_.text.Length > 10)
            {
                UIManager.Instance.Notice(Text.team_name_too_long);
                return;
            }
			if (ChatManager.Instance.HasIllegalCharacter(team_name_.text))
				return;         
            if (team_name_.text.Contains(" "))
            {
				UIManager.Instance.Notice(Text.have_blank);
				return;
            }

            var adapter = ActivityManager.Instance.GetActivity((UInt32)selectedActivityID);
            if (adapter == null)
                return;

            TeamCustomInfo custom = new TeamCustomInfo();
            custom.activity_id = (UInt32)selectedActivityID;
            custom.diff_index = (UInt32)selectedDificultyIndex;
            // While matching is running, creating a team goes through a confirmation popup. Cancel
            // does nothing, and OK sends the create request, reading the name and checkboxes at
            // that moment.
            if (TeamManager.Instance.StartMatching)
            {
                var btn_list = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup>();
                btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject go_) { }, true));
                btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj)
                {
					TeamManager.Instance.Send_MSG_CS_TeamCreate(custom, team_name_.text, addPassward.Selected, false, autoStart.Selected);
                }, true));
                UIManager.Instance.PopupWindow(null, String.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btn_list);
            }
            else
            {
                TeamManager.Instance.Send_MSG_CS_TeamCreate(custom, team_name_.text, addPassward.Selected, false, autoStart.Selected);
            }
        }

        public void Open(int activity_id, int difi_index)
        {
            Show = true;
            selectedActivityID = activity_id;
            selectedDificultyIndex = difi_index;
            StartCoroutine(AddData());
        }

        IEnumerator AddData()
        {
			// The difficulty list is built only after the activity list has finished, including
			// its centering delay.
			yield return StartCoroutine(RefreshActivityData());
            yield return StartCoroutine(RefreshActivityDiffData());
            // The handlers are set after the initial centering is done.
            center1.onCenter = OnActivityClick;
            center2.onCenter = OnDiffClick;
            yield return null;
        }

        private GameObject centerSlot1;
        private GameObject centerSlot2;
        IEnumerator RefreshActivityData()
        {
			// The name field is prefilled with the player's name on each refresh.
			team_name_.text = UserManager.Instance.DynamicInfo.name;
            ContainerScrollView scrollView = scrollView1;
            scrollView.HideAll();
            foreach (ActivityAdapter adapter in ActivityManager.Instance.Activities.Values)
            {
                // An activity is listed only if it is valid, not a 3V3 type, displayed, open, in
                // the validity state, and has `display_type` 2.
                if(null == adapter)
                    continue;
                if (!adapter.Valid)
                    continue;
                if(ActivityManager.Instance.ActivityIs3V3Type(adapter.Info.id))
                    continue;
                if (!adapter.Info.display)
                    continue;
                if (!adapter.Info.open)
                    continue;
                if(adapter.Info.state != (proto.ActivityStateFlag.ActivityStateFlag_Validity))
                    continue;
                if (adapter.Record.display_type != 2)
                    continue;
                // Activity slots are keyed by activity id, so the same activity reuses its slot
                // across refreshes.
                var slot = scrollView.GetElement<SlotTeamCreatSelectedItem>(adapter.Info.id.ToString());
                if (null == slot)
                {
                    slot = scrollView.NewElement<SlotTeamCreatSelectedItem>(adapter.Info.id.ToString());
                }
                if (selectedActivityID == adapter.Info.id)
                {
                    // Remembers the slot for the activity passed to `Open`, so the list can be
                    // centered on it.
                    centerSlot1 = slot.gameObject;
                }
            
                TeamCreatSelectedAdapter selectedAdapter = new TeamCreatSelectedAdapter();
                selectedAdapter.selectedName = StringTable.getValue(adapter.Record.name);
                selectedAdapter.selectedID = adapter.Record.id;
                slot.BindData(selectedAdapter);
                // The format pads to at least two digits: id 7 becomes "slot07", while id 123
                // stays "slot123".
                slot.gameObject.name = string.Format("slot{0:D2}", adapter.Info.id);
            }
            scrollView.Reposition();
            yield return new WaitForSeconds(0.1f);
            // Centers on the remembered activity slot 0.1 s after `Reposition`.
            center1.CenterOn(centerSlot1.transform);
        }

        IEnumerator RefreshActivityDiffData()
        {
            ContainerScrollView scrollView = scrollView2;
            scrollView.HideAll();

            var diff_adapter = default(ActivityDiffAdapter);
            // Cleared on each refresh, so a stale slot from another activity is never centered.
            centerSlot2 = null;
            GameObject firstSlot = null;
            int firstIndex = -1;
            var localAdater = ActivityManager.Instance.GetActivity((uint)selectedActivityID);
            if (null == localAdater) yield break;

            for (var i = 0; i < localAdater.BattleConfigRecord.diffs.Count; i++)
            {
                diff_adapter = localAdater.GetDiffAdapter(i);

                int userLevel = UserManager.Instance.DynamicInfo.level;
                // Difficulties above the player's level are not listed at all, not just disabled.
                if (null == diff_adapter || !diff_adapter.Valid || userLevel < diff_adapter.Record.level_require)
                    continue;
            

                var slot = scrollView.GetElement<SlotTeamCreatSelectedItem>(i.ToString());
                if (null == slot)
                {
                    slot = scrollView.NewElement<SlotTeamCreatSelectedItem>(i.ToString());
                }
                // The first listed difficulty is kept as a fallback centering target.
                if (null == firstSlot)
                {
                    firstSlot = slot.gameObject;
                    firstIndex = i;
                }
                // The match uses the adapter's `diff_level`, while `selectedID` below stores the
                // loop index.
                if (selectedDificultyIndex == diff_adapter.diff_level)
                {
                    centerSlot2 = slot.gameObject;
                }
                TeamCreatSelectedAdapter selectedAdapter = new TeamCreatSelectedAdapter();
                selectedAdapter.selectedName = StringTable.getValue(diff_adapter.Record.name);
                // `OnDiffClick` copies this loop index into `selectedDificultyIndex`.
                selectedAdapter.selectedID = i;
                slot.BindData(selectedAdapter);
                slot.gameObject.name = string.Format("slot{0:D2}", i);
            }
            scrollView.Reposition();
            yield return new WaitForSeconds(0.1f);
            // Worked case: difficulty 0 needs a higher level, so the first listed one is `i` = 1.
            // If no slot matched the selection, the view centers on slot 1 and
            // `selectedDificultyIndex` becomes 1.
            if (null == centerSlot2 && null != firstSlot)
            {
                centerSlot2 = firstSlot;
                selectedDificultyIndex = firstIndex;
            }
            if (null != centerSlot2)
                center2.CenterOn(centerSlot2.transform);
        }

        void OnActivityClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamCreatSelectedItem slot1 = go.GetComponent<SlotTeamCreatSelectedItem>();
                if (null != slot1)
                {
                    // Switching to a different activity resets the difficulty to 0. The rebuild
                    // below then falls back to the first listed difficulty if 0 has no slot.
                    if (selectedActivityID != slot1.Data.selectedID)
                    {
                        selectedDificultyIndex = 0;
                    }

                    selectedActivityID = slot1.Data.selectedID;
                    // The difficulty list is rebuilt only when the activity exists.
                    ActivityAdapter localAdater = ActivityManager.Instance.GetActivity((uint)selectedActivityID);
                    if (null == localAdater)
                    {
                        return;
                    }

                    StartCoroutine(RefreshActivityDiffData());
                }
            }
        }
        void OnDiffClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamCreatSelectedItem slot1 = go.GetComponent<SlotTeamCreatSelectedItem>();
                if (null != slot1)
                {
                    // Stores the slot's loop index, which `OnTeamCreateClick` sends as
                    // `diff_index`.
                    selectedDificultyIndex = slot1.Data.selectedID;
                }
            }
        }
    }
}
