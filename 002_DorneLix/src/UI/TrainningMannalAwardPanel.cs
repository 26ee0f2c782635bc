/*
 * Panel showing today's training points, a progress slider with one reward box per level
 * threshold, and a scrolling list of reward rows. OnLoadRes requests the reward-square prefab, and
 * OnEventSetup fetches it, initialises the scroll view and loads the mission refresh records. Open
 * shows the panel and calls RefreshData. RefreshData reads the current level record and task info
 * from ActivityTaskManager and grows the box pool as needed. It then maps points onto the slider
 * piecewise, so that each threshold sits at an equal fraction, positions the boxes, and binds one
 * TrainningMannalAwardItem per threshold.
 */
using proto;
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using UIUnit;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TrainningMannalAwardPanel : Panel
    {
        public UILabel get_point;

        public UISlider point_slider;

        public Transform star_start;

        public GameObject get_award_box_temp;

        public ContainerScrollView container_scroll_view;

        public GameObject slot_temp;

        public Transform flag;

        /// <summary>
        /// Only checked for null in RefreshData, which returns early until OnEventSetup has filled
        /// it.
        /// </summary>
        private List<table.ActivityTaskMissionRefreshRecord> misstion_records;

        private int box_num;

        private GameObject awardTemp;

        /// <summary>
        /// The box pool only grows. Boxes left over from an earlier, larger level are hidden, not
        /// destroyed.
        /// </summary>
        private List<TrainningMannalBox> boxList = new List<TrainningMannalBox>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            container_scroll_view.Init(slot_temp, 1f, 0f, 0f);
            container_scroll_view.SetCanScrollFlag(this.flag);

            misstion_records = TableManager.Instance.activity_task_mission_refresh_.RecordList;
        }

        public void Open()
		{
			Show = true;
            RefreshData();
		}

        public void Close()
		{
            Show = false;
		}

        public void RefreshData()
        {
            if (misstion_records == null)
            {
                return;
            }

            //今日积分
            get_point.text = string.Format(Text.get_point_num, ActivityTaskManager .Instance.activity_task_info.award_value);

            //宝箱
            table.ActivityTaskLevelRecord levelRecord = TableManager.Instance.activity_task_level_.GetRecord(ActivityTaskManager.Instance.activity_task_info.level_id);
            if(levelRecord == null)
            {
                return;
            }

            box_num = levelRecord.award.Count;

            // Gap between the boxes needed and the boxes pooled. Only a positive gap creates new
            // boxes.
            int num = box_num - boxList.Count;

            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {
                    TrainningMannalBox box = UICommon.InstantiatePrefabToHolder(get_award_box_temp, star_start, 1, 0, 0).GetComponent<TrainningMannalBox>();                      
                    boxList.Add(box);
                }
            }

            //算滑动条的值
            float sliderValue = 0;
            int reachAwardCount = ActivityTaskManager.Instance.activity_task_info.reach_award_count;
            // Each threshold owns an equal slice of the slider. With 4 thresholds, each slice is
            // 0.25.
            float partitionSize = (float)1 / levelRecord.award.Count;

            if (reachAwardCount == 0)
            {
                // Before the first threshold, progress is linear within slice 0. With 4
                // thresholds, a first threshold of 100 and 50 points, the value is 0.25 * 50 / 100
                // = 0.125.
                sliderValue = (partitionSize * ActivityTaskManager.Instance.activity_task_info.award_value) / levelRecord.award[0].condition_value;
            }
            else if (reachAwardCount == levelRecord.award.Count)
            {
                sliderValue = 1;
            }
            else if (reachAwardCount > 0 && reachAwardCount < levelRecord.award.Count)
            {
                // Between thresholds k-1 and k, the value is k slices plus the covered fraction of
                // the gap. For k=1, thresholds 100 and 300 and 200 points: 0.25 +
                // (200-100)/(300-100)*0.25 = 0.375.
                sliderValue = reachAwardCount * partitionSize + (float)(ActivityTaskManager.Instance.activity_task_info.award_value - levelRecord.award[reachAwardCount - 1].condition_value) / (float)(levelRecord.award[reachAwardCount].condition_value - levelRecord.award[reachAwardCount - 1].condition_value) * partitionSize;
            }

            // A reached count outside 0 to the award count matches no branch and leaves the value
            // at 0.
            point_slider.value = sliderValue;

            for (int i = 0; i < boxList.Count; i++)
            {
                if (i < box_num)
                {
                    boxList[i].gameObject.SetActive(true);
                    // Boxes are spread over the slider's foreground pixel width. Passing false
                    // means the box animation is not touched from this panel.
                    boxList[i].SetBox(i, point_slider.foregroundWidget.width, levelRecord.award[i].condition_value, box_num, false);
                }
                else
                {
                    boxList[i].gameObject.SetActive(false);
                }
            }
            //任务列表
            container_scroll_view.HideAll();
            for (int i = 0; i < levelRecord.award.Count; i++)
            {
                TrainningMannalAwardItem item = container_scroll_view.GetElement<TrainningMannalAwardItem>(i.ToString());
                if (item == null)
                {
                    item = container_scroll_view.NewElement<TrainningMannalAwardItem>(i.ToString());
                }
                
                // Safe to call on every refresh, because the item builds its squares only once.
                item.SetupPrefabGameObject(awardTemp);
                item.BindData(new TaskAwardData(levelRecord.award[i], i));                
            }

            container_scroll_view.Reposition(/*force_reposition*/true, /*ignore_flags*/true);
        }
    }
}
