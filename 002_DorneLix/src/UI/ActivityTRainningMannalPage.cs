/*
 * Draws a points-based task activity: a slider with reward boxes at each threshold, and a
 * scrolling list of missions. OnRefresh only sends a task-open request, and RefreshData draws from
 * ActivityTaskManager state. The fill is computed piecewise so each box covers an equal share of
 * the bar. Missions are filtered by player level and by whether their target activity is
 * displayed. Clicking a mission follows its hyperlink, clears its looked flag and redraws.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{
    public class ActivityTRainningMannalPage : ActivityNormalCSharp
    {
        public UILabel get_point;
        public UISlider point_slider;
        public Transform star_start;
        public GameObject get_award_box_temp;
        public ContainerScrollView container_scroll_view;
        public GameObject slot_temp;
        public UIPanel flag;
        public GameObject obj_desc_01;
        public GameObject obj_desc_02;
        /// <summary>
        /// Loaded in OnStart; RefreshData returns early while it is still null.
        /// </summary>
        private List<table.ActivityTaskMissionRefreshRecord> misstion_records;
        //宝箱数量
        private int box_num;
        /// <summary>
        /// Grows only. Boxes beyond the current level's count are hidden, never destroyed.
        /// </summary>
        List<TrainningMannalBox> boxList = new List<TrainningMannalBox>();
        public override void OnStart()
        {
            // Takes the depth from the direct parent's UIPanel. The list goes three above it and
            // the flag panel four above, so the flag draws over the list.
            int depth =  GetComponent<Transform>().parent.GetComponent<UIPanel>().depth;
            this.container_scroll_view.script_view.panel.depth = depth + 3;
            flag.depth = depth + 4;
            container_scroll_view.Init(slot_temp, 1f);
            misstion_records = TableManager.Instance.activity_task_mission_refresh_.RecordList;
        }

        /// <summary>
        /// Does not redraw here; drawing happens only in RefreshData.
        /// </summary>
        public override void OnRefresh()
        {
            ActivityTaskManager.Instance.Send_MSG_CS_ActivityTaskOpen();          
        }

        //刷新所有显示数据
        public void RefreshData()
        {
            // On the first view, the looked flag is set and the parent's tabs are refreshed. A
            // missing parent panel ends the draw after the flag is already set.
            if (!ActivityTaskManager.Instance.has_look_task_panel)
            {
                ActivityTaskManager.Instance.has_look_task_panel = true;
                ActivityNormalPanel panel_parent = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                if (panel_parent == null)
                {
                    return;
                }
                panel_parent.RefreshTab(false);
            }
            // At or below the global level threshold, the first description shows; above it, the
            // second.
            obj_desc_01.gameObject.SetActive(UserManager.Instance.DynamicInfo.level <= TableManager.Instance.GetGlobalInt("G_TRAINNING_DESC_OPEN_LEVEL"));
            obj_desc_02.gameObject.SetActive(UserManager.Instance.DynamicInfo.level > TableManager.Instance.GetGlobalInt("G_TRAINNING_DESC_OPEN_LEVEL"));
            container_scroll_view.HideAll();

            if (misstion_records == null)
            {
                return;
            }

            get_point.text = string.Format(Text.get_point_num, ActivityTaskManager.Instance.activity_task_info.award_value);


            table.ActivityTaskLevelRecord level_record = TableManager.Instance.activity_task_level_.GetRecord(ActivityTaskManager.Instance.activity_task_info.level_id);
            if (level_record == null)
            {
                return;
            }

            box_num = level_record.award.Count;
            // Only the missing boxes are instantiated, so repeated refreshes reuse earlier ones.
            int num = this.box_num - this.boxList.Count;
            if (num>0)
            {
                for (int i = 0; i < num; i++)
                {
                    TrainningMannalBox box = UICommon.InstantiatePrefabToHolder(this.get_award_box_temp, this.star_start, 1f, 0f, 0f).GetComponent<TrainningMannalBox>();
                    boxList.Add(box);
                }
            }
            float tmp_value = 0.0f;
            int reach_award_count = ActivityTaskManager.Instance.activity_task_info.reach_award_count;
            // Each reached box adds one equal share, plus the fraction toward the next threshold.
            // With thresholds 10, 20, 40 and 80, 30 points and two boxes reached: 2 × 0.25 + (30 −
            // 20)/(40 − 20) × 0.25 = 0.625. A reached count outside 0..Count leaves the fill at 0.
            float single_length = 1.0f / level_record.award.Count;
            if (reach_award_count == 0)
            {
                tmp_value = single_length * ActivityTaskManager.Instance.activity_task_info.award_value / level_record.award[0].condition_value;
            }
            else if (reach_award_count == level_record.award.Count)
            {
                tmp_value = 1;
            }
            else if (reach_award_count > 0 && reach_award_count < level_record.award.Count)
            {
                tmp_value = reach_award_count * single_length + (ActivityTaskManager.Instance.activity_task_info.award_value - level_record.award[(reach_award_count - 1)].condition_value) * 1.0f / (level_record.award[reach_award_count].condition_value - level_record.award[(reach_award_count - 1)].condition_value) * single_length;
            }
            point_slider.value = tmp_value;

            for (int j = 0; j < this.boxList.Count; j++)
            {
                if (j<box_num)
                {
                    this.boxList[j].gameObject.SetActive(true);
                    // Each box gets its index, the bar's foreground width, its threshold and the
                    // box count.
                    this.boxList[j].SetBox(j, point_slider.foregroundWidget.width, level_record.award[j].condition_value, box_num, true);
                }
                else
                {
                    this.boxList[j].gameObject.SetActive(false);
                }
               
            }


            int task_items_index = 0;
            for (int i = 0; i < misstion_records.Count; i++)
            {

                // Missions above the player's level stay off the list.
                if (UserManager.Instance.DynamicInfo.level < misstion_records[i].show_level)
                {
                    continue;
                }

                //如果为跳转任务列表 需要检测控制活动任务是否这样
                if (misstion_records[i].type == (uint)ACTIVITY_TASK_TYPE.GOTO_ACTIVITY && misstion_records[i].activity_id >= 0)
                {
                    // A goto mission is skipped only when its activity exists and is not
                    // displayed; an activity with no adapter keeps the mission.
                    ActivityAdapter activityAdapter = ActivityManager.Instance.GetActivity((uint)misstion_records[i].activity_id);
                    if (activityAdapter != null && !activityAdapter.Info.display)
                    {
                        continue;
                    }
                }
                // Elements are keyed by a running index of shown missions, so skipped records
                // leave no gaps and existing elements are reused.
                TrainningmannalItem item = container_scroll_view.GetElement<TrainningmannalItem>(task_items_index.ToString());
                if (item == null)
                {
                    item = container_scroll_view.NewElement<TrainningmannalItem>(task_items_index.ToString());
                }
                item.OnTaskClick = this.OnTaskClick;

                // Pairs the table record with the server mission keyed by the same id, or null
                // when the server has none.
                item.BindData(new DailyMissionData(misstion_records[i], ActivityTaskManager.Instance.missionList_dic.ContainsKey(misstion_records[i].id) ? ActivityTaskManager.Instance.missionList_dic[misstion_records[i].id] : null));
                task_items_index++;
            }
            container_scroll_view.Reposition();
        }

        //任务奖励点击回调
        void OnTaskClick(GameObject go)
        {
            // Returns silently when the item has no mission data or record, or when the player is
            // below the open level. A notice is shown when the level is met but the task is not
            // open.
            TrainningmannalItem trainningmannalitem = go.GetComponentInParent<TrainningmannalItem>();
            if (trainningmannalitem != null)
            {
                if (trainningmannalitem.missionData == null)
                {
                    return;
                }
                if (trainningmannalitem.missionData.record == null)
                {
                    return;
                }

                if (UserManager.Instance.DynamicInfo.level < trainningmannalitem.open_need_level)
                {
                    return;
                }

                if (UserManager.Instance.DynamicInfo.level >= trainningmannalitem.open_need_level && !trainningmannalitem.has_open)
                {
                    UIManager.Instance.Notice(Text.task_not_open);
                    return;
                }

                table.MissionRecord record = TableManager.Instance.mission_.GetRecord(trainningmannalitem.missionData.record.id);
                // Only a non-empty hyperlink triggers navigation. After that, the mission's looked
                // flag is cleared and the list is redrawn.
                if( record != null && record.goto_hyperlink != null && record.goto_hyperlink != string.Empty)
                {
                    HyperlinkSystem.Instance.Publish(record.goto_hyperlink);

                    ActivityTaskManager.Instance.missionList_has_looked_dic[trainningmannalitem.missionData.info.id] = false;
                    RefreshData();
                }
            }
        }
    }

}
