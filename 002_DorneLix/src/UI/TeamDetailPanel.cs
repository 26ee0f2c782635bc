/*
 * Lists the teams TeamManager currently holds for an activity and lets the player join one.
 * OnLoadRes asks for the hero grid prefab, and OnEventSetup takes it as the template that each
 * team slot clones. Open sets the activity title, and RefreshTeamList builds one slot per team. A
 * join click either sends the join at once or, for a team that needs a password, opens
 * TeamChatPanel to collect it and joins from that panel's callback.
 */
using System;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 队伍列表 of one activity difficulty: the teams TeamManager holds, each joinable; a team
    /// with a password asks for it first.
    /// </summary>
    public class TeamDetailPanel : Panel
    {
        public UILabel name_;
        public UIButton btn_close_;
        public ContainerScrollView script_team_scroll_view;
        public GameObject obj_team_slot_item;

        /// <summary>
        /// Loaded in OnLoadRes and read in OnEventSetup, so that order must hold.
        /// </summary>
        private GameObject grid_main_hero_temp;

        protected override void OnLoadRes()
        {
            AddLoadRes(Prefabs.Common.GridMainHeroSquare, ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_main_hero_temp = GetLoadRes(Prefabs.Common.GridMainHeroSquare) as GameObject;
            script_team_scroll_view.Init(obj_team_slot_item, 1.0f, 0, 0);
            UIEventListener.Get(btn_close_.gameObject).onClick = (GameObject go) => { Show = false; };
        }

        /// <summary>
        /// The team list of activity_id at difficulty diff_index, for line-up lineup_type (the list
        /// itself is TeamManager's); show opens the panel, false only refills it.
        /// </summary>
        public void Open(int activity_id, LineUpType lineup_type, int diff_index, bool show)
        {
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
            // An activity that ActivityManager doesn't know leaves the title empty.
            name_.text = adapter != null ? StringTable.getValue(adapter.Record.name) : string.Empty;
            if (show)
            {
                Show = true;
            }
            RefreshTeamList();
        }

        /// <summary>
        /// One slot per team of TeamManager.TeamList, keyed by position so slots are reused.
        /// </summary>
        public void RefreshTeamList()
        {
            script_team_scroll_view.ClearAll();
            var teams = TeamManager.Instance.TeamList;
            for (int i = 0; i < teams.Count; i++)
            {
                // Keys are list positions, so team 0 always goes to slot "0" whatever its id.
                var slot = script_team_scroll_view.GetElement<SlotTeamSelect>(i.ToString());
                if (null == slot)
                {
                    // Only new slots clone the template and take the click handler; reused slots
                    // just get new data.
                    slot = script_team_scroll_view.NewElement<SlotTeamSelect>(i.ToString());
                    slot.CloneItem(grid_main_hero_temp);
                    slot.EnterBtnClick = OnEnterTeamClick;
                }
                slot.BindData(teams[i]);
            }
            // Runs after all slots are bound, so the layout sees the final count.
            script_team_scroll_view.Reposition();
        }

        private void OnEnterTeamClick(GameObject go)
        {
            // The click comes from a button inside the slot, so the slot is found by walking up
            // the hierarchy.
            var slot = go.transform.GetComponentInParent<SlotTeamSelect>();
            if (null == slot)
            {
                return;
            }
            if (slot.Data.need_password)
            {
                var param = new TeamChatPanelDelegateParam();
                param.type_ = TeamChatPanelType.password;
                param.title_ = Text.team_password_title;
                param.team_id_ = (UInt32)slot.Data.id;
                param.team_guid_ = slot.Data.team_guid;
                // Starts empty; the dialog fills it before calling JoinWithPassword.
                param.password_ = string.Empty;
                param.chat_content_ = string.Empty;
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamChatPanel>((Panel p) =>
                {
                    ((TeamChatPanel)p).Open(JoinWithPassword, param);
                }));
            }
            else
            {
                // No password is asked for, so the team's own password field is passed as it is.
                TeamManager.Instance.Send_MSG_CS_TeamJoin((UInt32)slot.Data.id, slot.Data.team_guid, slot.Data.password, TeamManager.Instance.StartMatching);
            }
        }

        private void JoinWithPassword(TeamChatPanelDelegateParam param)
        {
            // The password typed in TeamChatPanel arrives in param.
            TeamManager.Instance.Send_MSG_CS_TeamJoin(param.team_id_, param.team_guid_, param.password_, TeamManager.Instance.StartMatching);
        }
    }
}
