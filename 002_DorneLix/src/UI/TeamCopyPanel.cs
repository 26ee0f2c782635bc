/*
 * Lets the player join a team for one activity, either by typing a team password or by picking a
 * team from a list. `Open` loads the activity into `logic_data_` and sets up each difficulty
 * toggle, hiding invalid ones and greying out those above the player's level. It then selects the
 * first tab and fills the scroll view from `TeamManager.Instance.TeamList`. When a difficulty
 * toggle is clicked, `OnChangeDiffClick` checks the new choice with `CanChangeDiff`; if the check
 * fails, the previous tab is selected again. Every join path ends in `Send_MSG_CS_TeamJoin`; a
 * team that needs a password is first routed through `TeamChatPanel`.
 */
using System;
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    internal sealed class TeamCopyPanel : Panel
    {
        public UILabel name_;
        public UILabel team_password_;
        public UIInput team_password_input_;
        /// <summary>
        /// Each toggle's position in this list is also its tab index and the difficulty index
        /// passed to `GetDiffAdapter`.
        /// </summary>
        public List<UIToggle> diff_toggles_;
        public UIButton btn_close_;
        public UIButton btn_enter_;
        public ContainerScrollView script_team_scroll_view;
        public GameObject obj_team_slot_item;

        private UInt32 activity_id_;
        /// <summary>
        /// `LogicData` is a struct, but `InitActivity` is called directly on this field, so the
        /// `logic_id` and `stage_record` it sets stay stored in the field.
        /// </summary>
        private TeamCreatePanel.LogicData logic_data_;
        private TabGroup tab_group_ = new TabGroup();
        /// <summary>
        /// Stays -1 until `Open` reads back the selected tab. After that it is the tab restored
        /// when a difficulty change is rejected.
        /// </summary>
        private int last_select_diff_ = -1;

        public TeamCopyPanel()
            : base()
        {
        }

        protected override void OnEventSetup()
        {
            script_team_scroll_view.Init(obj_team_slot_item, 1.0f, 0, 0);

            UIEventListener.Get(btn_enter_.gameObject).onClick = delegate(GameObject go)
            {
                OnEnterClick();
            };
            UIEventListener.Get(btn_close_.gameObject).onClick = delegate(GameObject go)
            {
                Show = false;
            };

            // 难度选择Toggle绑定TabGroup和点击回调
            for (var i = 0; i < diff_toggles_.Count; ++i)
            {
                var toggle = diff_toggles_[i];
                // The tab id is the loop index, so `GetSelectedTab` returns a difficulty index.
                tab_group_.AddTab(new TabGroup.Tab(toggle.gameObject, i));
                UIEventListener.Get(toggle.gameObject).onClick = delegate(GameObject go)
                {
                    OnChangeDiffClick();
                };
            }
        }

        void OnEnterClick()
        {
            // The empty check comes first so that a blank entry gets its own notice rather than
            // the wrong-length one.
            if (team_password_input_.value == String.Empty)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS16"));
                return;
            }
            if (team_password_input_.value.Length != TeamChatPanel.password_length)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS15"));
                return;
            }
            // No particular team is named: `UInt32.MaxValue` and `InvalidGuid` are sent as id and
            // guid, together with the typed password.
            TeamManager.Instance.Send_MSG_CS_TeamJoin(UInt32.MaxValue, DorneLix.Util.Guid.InvalidGuid, team_password_input_.value, TeamManager.Instance.StartMatching);
        }

        void OnEnterTeamClick(GameObject go)
        {
            // A Unity object tests false when it is null or destroyed.
            if (!go) return;

            // The click comes from a child button, so the slot component is searched for upward
            // through the parents.
            var slot = go.transform.GetComponentInParent<SlotTeamSelect>();
            if (null != slot)
            {
                if (slot.Data.need_password)
                {
                    // The param carries the team's id and guid, so `confirmPassword` can send the
                    // join with whatever `password_` the param holds when the callback runs.
                    var param = new TeamChatPanelDelegateParam();
                    param.type_ = TeamChatPanelType.password;
                    param.title_ = Text.team_password_title;
                    param.team_id_ = (UInt32)slot.Data.id;
                    param.team_guid_ = slot.Data.team_guid;
                    param.password_ = string.Empty;
					param.chat_content_ = string.Empty;
                    UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<TeamChatPanel>(delegate(Panel p)
                        {
                            ((TeamChatPanel)p).Open(confirmPassword, param);
                        })
                    );
                }
                else
                {
					// A team without a password requirement is joined directly, passing the slot's
					// stored password.
					TeamManager.Instance.Send_MSG_CS_TeamJoin((UInt32)slot.Data.id, slot.Data.team_guid, slot.Data.password, TeamManager.Instance.StartMatching);			
                }
            }
        }

        private void confirmPassword(TeamChatPanelDelegateParam param)
        {
            TeamManager.Instance.Send_MSG_CS_TeamJoin(param.team_id_, param.team_guid_, param.password_, TeamManager.Instance.StartMatching);
        }

		void OnChangeDiffClick()
        {
            var success = false;

			TabGroup.Tab tab;
			// Worked case: `last_select_diff_` is 0, and the player clicks tab 2, which requires a
			// higher level. `CanChangeDiff(2)` shows a notice and returns false, so `SelectTab(0)`
			// puts the highlight back on tab 0.
			var index = tab_group_.GetSelectedTab(out tab);
			if (index >= 0 && index < diff_toggles_.Count && CanChangeDiff(index))
            {
                UpdateInfo();
                last_select_diff_ = index;
                success = true;
            }

            if (!success)
            {
                tab_group_.SelectTab(last_select_diff_);
            }
        }

        bool CanChangeDiff(int index)
        {
            // Only `CommonPve` logic gets the validity and level checks; any other logic id
            // accepts every index.
            if (logic_data_.logic_id != TeamLogicID.CommonPve)
                return true;

            var da = logic_data_.adapter.GetDiffAdapter(index);
            if (null == da || !da.Valid)
                return false;
            if(UserManager.Instance.DynamicInfo.level < da.Record.level_require)
            {
                // The required level is formatted into the localized notice.
                UIManager.Instance.Notice(String.Format(StringTable.getValue("D_MERCHANT_TIPS001"), da.Record.level_require));
                return false;
            }
            // Also replaces `stage_record` with the first stage of the new difficulty. Returns
            // false when that difficulty has no stages or its first stage is missing from the
            // table.
            return logic_data_.InitActivity(index);
        }

		public void UpdateInfo()
		{
			reloadTeamList();
		}

		public void Open(UInt32 activity_id)
		{
			activity_id_ = activity_id;
            // The panel is shown first and hidden again at the end if the activity is missing or
            // `InitActivity` fails.
            Show = true;

			var success = false;

			var adapter = ActivityManager.Instance.GetActivity(activity_id);
			if (adapter != null)
			{
				logic_data_.adapter = adapter;
				name_.text = StringTable.getValue(adapter.Record.name);
				team_password_.text = "无";
	            var user_level = UserManager.Instance.DynamicInfo.level;
	            ActivityDiffAdapter diff_adapter = null;
				for (var i = 0; i < diff_toggles_.Count; ++i)
				{
	                bool enable = false;
	                diff_adapter = adapter.GetDiffAdapter(i);
	                // Invalid difficulties are hidden entirely. Valid ones are shown with `label1`
	                // when the player's level is high enough and `label2` otherwise.
	                if (null == diff_adapter || !diff_adapter.Valid)
	                {
	                    SetDiffStatus(diff_toggles_[i].transform, false, false);
	                    continue;
	                }
	                
	                enable = user_level >= diff_adapter.Record.level_require;
	                SetDiffStatus(diff_toggles_[i].transform, enable, true, StringTable.getValue(diff_adapter.Record.name));
				}
			    tab_group_.SelectTab(0);

			    TabGroup.Tab tab = null;
			    // The index is read back from the tab group instead of being assumed to be 0.
			    last_select_diff_ = tab_group_.GetSelectedTab(out tab);
	            if (logic_data_.InitActivity(last_select_diff_))
	            {
	                UpdateInfo();
	                success = true;
	            }
			}

			Show = success;
		}

	    /// <summary>
	    /// Both labels get the same text and only one of them is active. Hidden toggles keep the
	    /// empty default text.
	    /// </summary>
	    private void SetDiffStatus(Transform diff, bool enable, bool display, string des = "")
	    {
	        diff.gameObject.SetActive(display);
            diff.FindChild("label1").gameObject.SetActive(enable);
            diff.FindChild("label2").gameObject.SetActive(!enable);
            diff.FindChild("label1").GetComponent<UILabel>().text = des;
            diff.FindChild("label2").GetComponent<UILabel>().text = des;
	    }

        /// <summary>
        /// Rebuilds one slot per team in `TeamManager.Instance.TeamList`. Slots are keyed by the
        /// team's list index as a string and reused if they already exist. The method returns
        /// early, leaving the view empty, when no tab is selected.
        /// </summary>
        private void reloadTeamList()
        {
            script_team_scroll_view.ClearAll();
			TabGroup.Tab tab = null;
			tab_group_.GetSelectedTab(out tab);
			if (tab == null) return;
            var count = TeamManager.Instance.TeamList.Count;
            for (UInt32 i = 0; i < count; i++)
            {
                var slot = script_team_scroll_view.GetElement<SlotTeamSelect>(i.ToString());
                if (null == slot)
                {
                    slot = script_team_scroll_view.NewElement<SlotTeamSelect>(i.ToString());
                    // The click handler is attached only when a slot is created; reused slots
                    // already have it.
                    slot.EnterBtnClick = OnEnterTeamClick;
                }
                slot.BindData(TeamManager.Instance.TeamList[(int)i]);
            }
            script_team_scroll_view.Reposition();
        }
    }
}
