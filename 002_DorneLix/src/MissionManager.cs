/*
 * Holds the daily mission list sent by the server, counts how many missions are committed, and
 * answers queries for the UI. Only UpdateDailyTask and CleanUp change the list. A full message
 * replaces the list and a partial one merges by id; afterwards the committed count is recomputed
 * and the activity and main panels are refreshed if visible. DailyTaskPreviewList filters the list
 * against the daily mission table and the player's level, then orders it with CompareTask.
 */
namespace DorneLix
{
    using System;
    using System.Collections.Generic;
    using DorneLix.Network;
    using proto;

    using UnityEngine;

    internal sealed class MissionManager
    {
        /// <summary>
        /// 魔神御赐信息版本号
        /// </summary>
        public uint DynamicInfo_Version;

        private static MissionManager s_instance = new MissionManager();
        private int finish_mission_count_ = 0;
        private List<MissionAcceptedInfo> daily_task_list_ = new List<MissionAcceptedInfo>();
        public int main_task_preview_index=0;



        public MissionManager()
        {
            
        }
        public static MissionManager Instance
        {
            get { return s_instance; }
        }
        public List<MissionAcceptedInfo> DailyTaskList
        {
            get { return daily_task_list_; }
        }
        public int FinishMissionCount
        {
            get { return finish_mission_count_; }
        }
        /// <summary>
        /// 任务是否全部完成并提交了
        /// </summary>
        public bool SubmitAllMission
        {
            get{
                // An empty list counts as all submitted, since 0 equals 0.
                return finish_mission_count_ == daily_task_list_.Count;
            }
        }
        /// <summary>
        /// 是否有可提交的任务
        /// </summary>
        /// <returns></returns>
        public bool CanMissionSubmit()
        {
            for (int i = 0; i < daily_task_list_.Count; i++)
            {
                // Returns true when at least one mission is in the can-submit state.
                if (daily_task_list_[i].state == MissionState.MissionState_CAN_SUBMIT)
                {
                    return true;
                }
            }

            return false;
        }
        
        public void CleanUp()
        {
            daily_task_list_ = new List<MissionAcceptedInfo>();
            finish_mission_count_ = 0;
            main_task_preview_index = 0;
        }

        /// <summary>
        /// 日常预览列表
        /// </summary>
        /// <returns></returns>
        public List<MissionAcceptedInfo> DailyTaskPreviewList()
        {
            List<MissionAcceptedInfo> preview_list = new List<MissionAcceptedInfo>();
            for (int i = 0; i < DailyTaskList.Count; ++i)
            {
                int id = DailyTaskList[i].id;
                table.DailyTaskMissionRefreshRecord record = TableManager.Instance.daily_task_mission_refresh_.GetRecord(id);

                // A mission is previewed only if its table record exists, its need_tips is 1, the
                // player's level reaches both level thresholds, and its state is below committed.
                if (record != null &&
                    record.need_tips == 1 &&
                    record.accept_level <= UserManager.Instance.DynamicInfo.level &&
                    record.show_tips_level <= UserManager.Instance.DynamicInfo.level &&
                    DailyTaskList[i].state < MissionState.MissionState_COMMITED
                    )
                {
                    preview_list.Add(DailyTaskList[i]);
                }
            }
            preview_list.Sort(CompareTask);
            return preview_list;
        }
        public int CompareTask(MissionAcceptedInfo a, MissionAcceptedInfo b)
        {
            table.DailyTaskMissionRefreshRecord record_a = TableManager.Instance.daily_task_mission_refresh_.GetRecord(a.id);
            if (record_a == null)
                return 1;
            table.DailyTaskMissionRefreshRecord record_b = TableManager.Instance.daily_task_mission_refresh_.GetRecord(b.id);
            if (record_b == null)
                return 1;

            // Builds a five-digit key from the state value and 999 minus tips_index, then compares
            // b to a so larger keys come first. For example, state 2 with tips_index 5 gives
            // "02994" and state 1 with tips_index 0 gives "01999", so the state-2 mission comes
            // first. With equal states, the lower tips_index comes first.
            string s_a = string.Format("{0:D2}{1:D3}", (int)a.state, 999 - record_a.tips_index);
            string s_b = string.Format("{0:D2}{1:D3}", (int)b.state, 999 - record_b.tips_index);
            return s_b.CompareTo(s_a);
        }

        /// <summary>
        /// 收到服务器发来的任务信息，进行更新处理
        /// </summary>
        /// <param name="message"></param>
        public void UpdateDailyTask( MSG_SC_DTaskInfo message )
        {
            DynamicInfo_Version = message.version;
            if (message.is_full)
            {
                // The list becomes the message's own list object.
                daily_task_list_ = message.mission;
            }
            else
            {
                // In a partial update, a mission with a known id gets its key, first object entry
                // and state overwritten, so both entries must have at least one object. Unknown
                // ids are appended.
                foreach (MissionAcceptedInfo info in message.mission)
                {
                    bool contain = false;
                    //有则更新，没有则添加
                    foreach (MissionAcceptedInfo my_info in daily_task_list_)
                    {
                        if( info.id == my_info.id)
                        {
                            my_info.key       = info.key;
                            my_info.objects[0]= info.objects[0];
                            my_info.state     = info.state;
                            contain           = true;
                            break;
                        }
                    }
                    if (!contain)
                    {
                        daily_task_list_.Add(info);
                    }
                }
            }
            // Recounted over the whole list after either kind of update, so the count always
            // matches the list.
            finish_mission_count_ = 0;
            foreach (MissionAcceptedInfo info in daily_task_list_)
            {
                if (info.state == MissionState.MissionState_COMMITED)
                {
                    finish_mission_count_++;
                }
            }

            //刷新面板数据
            if (UI.UIManager.Instance.IsPanelVisible<UI.ActivityNormalPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>().OnRefresh();
                UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>().RefreshTab(false,false);
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
            {

                UI.MainPanel main_guipanel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
                if( main_guipanel != null )
                {
                    main_guipanel.RefreshTaskPreview();
                    main_guipanel.FreshActivityTaskRetDot();
                }                
            }
        }
    }
}
