/*
 * Keeps the activity task state sent by the server: the last open and info messages, each mission
 * by id, and a per-mission looked flag. The two parse methods store the message, and the info one
 * merges missions by id before refreshing whichever task panels are visible. HasGetBoxAward reads
 * the stored info to decide whether a box award can be claimed, and the Send_ methods ask the
 * server for the award or the open data.
 */
using System.Collections.Generic;
using UnityEngine;

using proto;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.UI;

namespace DorneLix
{
    public class ActivityTaskManager
    {
        public MSG_SC_ActivityTaskInfo activity_task_info;
        public MSG_SC_ActivityTaskOpen activity_task_open;

        public Dictionary<int, MissionAcceptedInfo> missionList_dic = new Dictionary<int, MissionAcceptedInfo>();//任务记录，储存了任务ID以及完成情况
        //标记是否已经查看
        public Dictionary<int, bool> missionList_has_looked_dic = new Dictionary<int, bool>();

        public bool has_look_task_panel = false;
       
        /// <summary>
        /// True until the first task info message after start or CleanUp has been parsed.
        /// </summary>
        bool is_first_get_message = true;

        public ActivityTaskManager()
        {

        }

        private static ActivityTaskManager s_instance = new ActivityTaskManager();
        public static ActivityTaskManager Instance
        {
            get { return s_instance; }
        }

        /// <summary>
        /// Resets the task info and mission maps for a new session; activity_task_open is left as
        /// it was.
        /// </summary>
        public void CleanUp()
        {
            this.activity_task_info = new MSG_SC_ActivityTaskInfo();
            missionList_dic = new Dictionary<int, MissionAcceptedInfo>();
            missionList_has_looked_dic = new Dictionary<int, bool>();
            is_first_get_message = true;
        }

        /// <summary>
        /// Stores the open message and, if the activity panel is shown, refreshes its tabs and page
        /// 3, stopping early when that page does not exist.
        /// </summary>
        public void parse(MSG_SC_ActivityTaskOpen message)
        {
            this.activity_task_open = message;

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false);
                GameObject activity_train_page = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage(3);
                if (activity_train_page == null)
                {
                    return;
                }
                ActivityTRainningMannalPage activity_train = activity_train_page.GetComponent<ActivityTRainningMannalPage>();
                if (activity_train != null)
                {
                    activity_train.RefreshData();
                }
            }
        }

        public void parse(MSG_SC_ActivityTaskInfo message)
        {
            this.activity_task_info = message;

            // Missions missing from a message stay in the dictionary; those present replace the
            // stored entry.
            for (int i = 0; i < message.mission.Count; i++)
            {
                if (!missionList_dic.ContainsKey(message.mission[i].id))
                {
                    missionList_dic.Add(message.mission[i].id, message.mission[i]);
                    // New missions from the first message get false and new missions from later
                    // messages get true, while any updated mission is reset to false.
                    missionList_has_looked_dic.Add(message.mission[i].id, is_first_get_message ? false : true);
                }
                else
                {
                    missionList_dic[message.mission[i].id] = message.mission[i];
                    missionList_has_looked_dic[message.mission[i].id] = false;

                }               
            }

            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false);
                GameObject activity_train_page = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage(3);
                if (activity_train_page != null)
                {
                    ActivityTRainningMannalPage activity_train = activity_train_page.GetComponent<ActivityTRainningMannalPage>();
                    if (activity_train != null)
                    {
                        activity_train.RefreshData();
                    }
                }
            }
            if (UIManager.Instance.IsPanelVisible<TrainningMannalAwardPanel>())
            {
                UIManager.Instance.GetPanel<TrainningMannalAwardPanel>().RefreshData();
            }
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshActivityTaskRetDot();
            }
            is_first_get_message = false;
        }

        //查询任务事件是否达到可以领取的状态
        public bool HasGetBoxAward(int index)
        {
            // Only indexes below reach_award_count qualify, and only while their award flag is
            // unset. With reach_award_count 2, indexes 0 and 1 can be claimed and index 2 is
            // always false.
            if (index < this.activity_task_info.reach_award_count)
            {
                BitFlagSetProxy flag_proxy = new BitFlagSetProxy();
                byte[] array = this.activity_task_info.award_flag;
                flag_proxy.Init(array);
                if (!flag_proxy.GetFlagByIndex((uint)index))
                {
                    return true;
                }
            }
            return false;
        }

        public void Send_MSG_CS_ActivityTaskAward(int award_index)
        {
            MSG_CS_ActivityTaskAward m = new MSG_CS_ActivityTaskAward();
            // Claims the box award at this index; HasGetBoxAward uses the same indexes.
            m.award_index = award_index;
            NetworkManager.Instance.SendMessage(m);
        }

        public void Send_MSG_CS_ActivityTaskOpen()
        {
            MSG_CS_ActivityTaskOpen send_msg = new MSG_CS_ActivityTaskOpen();

            NetworkManager.Instance.SendMessage(send_msg);
        }
    }
}
