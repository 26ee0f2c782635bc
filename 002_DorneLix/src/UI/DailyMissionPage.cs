/*
 * Lists the player's accepted daily missions in an infinite scroll view and handles two buttons on
 * each row: one sends a claim request and one starts travel to the mission. OnStart wires the
 * container, and every element the container creates later is given the award prefab and both
 * click handlers through InfiniteElementNewCallback. Each OnRefresh marks the task function as
 * seen, refreshes the activity tabs, rebuilds the row data from MissionManager and the mission
 * tables, and then resumes any guide step waiting on this page.
 */
using DorneLix.Network;
using proto;
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    class DailyMissionPage : ActivityNormalCSharp
    {
        public GameObject slot_mission_template_;
        public ContainerScrollView slot_container_;
        public UIPanel scroll_flag;

        private GameObject awardTemp;
        public override void OnStart()
        {
            // Award prefab taken from the hosting ActivityNormalPanel and applied to every row the
            // container creates.
            awardTemp = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
            slot_mission_template_.gameObject.SetActive(false);
            slot_container_.Init(slot_mission_template_, 1.0f, 0.0f, 0.0f);
            // The callback and the sort function must be set before infinite mode is turned on,
            // because elements created from then on depend on them.
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            slot_container_.InfiniteElemenetSortFunc = InfiniteElementSort;
            slot_container_.SetInfiniteMode();

            // Initial depths put the list 4 above the parent panel and the flag 5 above it.
            // FreshData later resets both relative to the transform parent's panel.
            slot_container_.script_panel.depth = parentPanel.depth + 4;
            scroll_flag.depth = parentPanel.depth + 5;
        }

        /// <summary>
        /// Order between different states: MS_FINISH rows come first, then MS_REWARDED rows, and
        /// MS_DISABLED rows come last. For example, FINISH against REWARDED returns -1, so the
        /// finished row goes first. Rows with the same state, or with two states this method does
        /// not name, fall back to ascending mission id.
        /// </summary>
        private int InfiniteElementSort(System.Object x, System.Object y)
        {
            MissionAcceptedInfo info_x1 = (x as SlotDailyMissionItem.DailyMissionData).info;
            MissionAcceptedInfo info_y1 = (y as SlotDailyMissionItem.DailyMissionData).info;
            if (info_x1.state == info_y1.state)
            {
                return info_x1.id.CompareTo(info_y1.id);
            }
            else
            {
                if (info_x1.state == MissionState.MS_FINISH)
                {
                    return -1;
                }

                if (info_y1.state == MissionState.MS_FINISH)
                {
                    return 1;
                }

                if (info_x1.state == MissionState.MS_REWARDED)
                {
                    return -1;
                }

                if (info_y1.state == MissionState.MS_REWARDED)
                {
                    return 1;
                }

                if (info_x1.state == MissionState.MS_DISABLED)
                {
                    return 1;
                }

                if (info_y1.state == MissionState.MS_DISABLED)
                {
                    return -1;
                }
                return info_x1.id.CompareTo(info_y1.id);
            }
        }

        /// <summary>
        /// Runs for each element the infinite container creates. Wiring the buttons here, not in
        /// FreshData, means recycled rows keep their handlers without being set up again.
        /// </summary>
        private void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotDailyMissionItem daily_mission = element as SlotDailyMissionItem;
            if (daily_mission != null)
            {
                daily_mission.SetupPrefabGameObject(awardTemp);
                daily_mission.BtnGoClick = OnGotoClick;
                daily_mission.BtnGetAwardClick = OnGetAwardClick;
            }
        }

        public override void OnRefresh()
        {
            UserManager.Instance.MarkNewFunctionSeen((uint)(table.FunctionID.Task));

            UIManager.Instance.GetPanel<ActivityNormalPanel>(null).RefreshTab();

            FreshData();

            // The guide check is keyed by the class name, so renaming this class changes which
            // guide steps resume here.
            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
        }

        /// <summary>
        /// Sends a MOT_UPDATE_MISSION operation for the clicked row's daily mission. The row is
        /// found by walking up from the clicked button to its SlotDailyMissionItem.
        /// </summary>
        private void OnGetAwardClick(GameObject go)
        {
            if (go != null)
            {
                SlotDailyMissionItem daily_mission = go.transform.GetComponentInParent<SlotDailyMissionItem>();
                if (daily_mission != null)
                {
                    proto.MSG_CS_MissionOper request = new proto.MSG_CS_MissionOper();
                    request.oper_type = MissionOperType.MOT_UPDATE_MISSION;
                    request.id = daily_mission.mission_record_.id;
                    request.type = MissionType.MIT_DAILY_MISSION;
                    NetworkManager.Instance.SendMessage(request, true);
                }
            }
        }

        private void OnGotoClick(GameObject go)
        {
            if (go != null)
            {
                SlotDailyMissionItem daily_mission = go.transform.GetComponentInParent<SlotDailyMissionItem>();
                if (daily_mission != null)
                {
                    // The travel coroutine runs on MainRoot and not on this page, so hiding or
                    // disabling the page does not stop it.
                    MissionUnit mission_unit = new MissionUnit(daily_mission.mission_record_.id);
                    MainRoot.Instance.StartCoroutine(mission_unit.GotoMission(MissionType.MIT_DAILY_MISSION));
                }
            }
        }

        private void FreshData()
        {
            // Rows are rebuilt from scratch on each call: all elements are hidden first and
            // SetDataList then fills them from the new list.
            List<MissionAcceptedInfo> accept_list = MissionManager.Instance.DailyTaskList;
            slot_container_.HideAll();

            List<System.Object> data_list = new List<System.Object>();

            for (int i = 0; i < accept_list.Count; ++i)
            {
                int id = accept_list[i].id;
                table.MissionRecord record = TableManager.Instance.mission_.GetRecord(id);
                table.DailyTaskMissionRefreshRecord refresh_record = TableManager.Instance.daily_task_mission_refresh_.GetRecord(id);
                // A mission shows only if it has a daily-refresh record and that record's
                // accept_level is at or below the player's level. For example, a level-20 player
                // sees a mission with accept_level 20 but not one with 21.
                if (refresh_record != null)
                    // 根据等级限制显示在界面上
                    if (refresh_record.accept_level <= UserManager.Instance.DynamicInfo.level)
                        data_list.Add(new SlotDailyMissionItem.DailyMissionData(record, accept_list[i]));
            }

            slot_container_.SetDataList(data_list);

            // If the page has a transform parent, the depths are tied to that parent's UIPanel:
            // the list goes 1 above it and the flag goes 3 above the list.
            if (this.GetComponent<Transform>().parent != null)
            {
                slot_container_.script_view.panel.depth = this.GetComponent<Transform>().parent.GetComponent<UIPanel>().depth + 1;

                scroll_flag.GetComponent<UIPanel>().depth = slot_container_.script_view.panel.depth + 3;
            }
        }
    }
}
