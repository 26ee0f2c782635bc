/*
 * Shows a section's star progress bar with one reward box per star threshold, and opens the
 * chapter award panel when the box area is clicked. Awake creates five hidden boxes up front.
 * ShowAwardSliderProgress grows the pool if the map has more thresholds, resets every box, places
 * one box per threshold at an even fraction of the bar width, sets each box's state and fills the
 * slider. The map type and section index it stores are what the click handler passes to the award
 * panel.
 */
using DorneLix.Table;
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class ExploreSectionGetStar : MonoBehaviour
    {
        public UILabel starGetNum;
        public UISlider sl_reward;
        public Transform tf_box_reward_;
        public SlotMapBox map_reward_box_;
        /// <summary>
        /// Pool of reward boxes. It only grows; boxes beyond the current threshold count stay
        /// hidden.
        /// </summary>
        List<SlotMapBox> slot_map_list = new List<SlotMapBox>();
        ExploreMapType map_type_ = ExploreMapType.ExploreMapType_hero;
        /// <summary>
        /// -1 until ShowAwardSliderProgress has run.
        /// </summary>
        int section_index_ = -1;

        void Awake()
        {
            // One listener on the whole box container, not one on each box.
            UIEventListener.Get(tf_box_reward_.gameObject).onClick += GetAwardClick;
            for (int i = 0; i < 5; i++)
            {
                SlotMapBox box = UICommon.InstantiatePrefabComponent<SlotMapBox>(map_reward_box_.gameObject, tf_box_reward_);
                slot_map_list.Add(box);
                box.gameObject.SetActive(false);
            }
        }

        void GetAwardClick(GameObject go)
        {
            // Keeps a second award panel from being requested while one is showing.
            if (UIManager.Instance.IsPanelVisible<ChapterAwardPanel>())
            {
                return;
            }
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>((Panel p) =>
            {
                ((ChapterAwardPanel)p).Open(map_type_, section_index_);
            }));
        }

        /// <summary>
        /// Ensures at least needNum boxes exist, then hides and recentres all of them, so boxes
        /// from a map with more thresholds do not stay visible.
        /// </summary>
        void AddMapBox(int needNum)
        {
            if (slot_map_list.Count < needNum)
            {
                // The count is taken before adding, because Count grows inside the loop.
                int num = slot_map_list.Count;
                for (int j = 0; j < needNum - num; j++)
                {
                    SlotMapBox newBox = UICommon.InstantiatePrefabComponent<SlotMapBox>(map_reward_box_.gameObject, tf_box_reward_);
                    slot_map_list.Add(newBox);
                }
            }

            for (int k = 0; k < slot_map_list.Count; k++)
            {
                slot_map_list[k].gameObject.SetActive(false);
                slot_map_list[k].transform.localPosition = Vector3.zero;
            }
        }

        public void ShowAwardSliderProgress(ExploreMap map)
        {
            if (map == null)
                return;
            map_type_ = (ExploreMapType)map.MapType;
            section_index_ = map.SectionIndex;
            AddMapBox(map.TBMap.start_award.Count);
            // Reset to zero, then raised by the loop.
            sl_reward.value = 0f;

            int boxIndex = 0;
            int lastStarNum = 0;
            bool needAdd = false;

            int get_star = map.GetStarCount(true);

            for (int i = 0;i < map.TBMap.start_award.Count;i++)
            {
                // Box i sits at (i+1)/count of the foreground width. Example: 3 thresholds and
                // width 300 give x = 100, 200, 300.
                float x = (float)(sl_reward.foregroundWidget.width) * ((float)(1) / (float)(map.TBMap.start_award.Count) * (float)(boxIndex + 1));
                // Each reached threshold sets the slider to its full step, and its star count
                // becomes the base for the partial step.
                if (get_star >= map.TBMap.start_award[i].star_num)
                {
                    sl_reward.value = (float)(1) / (float)(map.TBMap.start_award.Count) * (float)(boxIndex + 1);
                    lastStarNum = map.TBMap.start_award[i].star_num;
                }
                else if (!needAdd)
                {
                    // Only the first unreached threshold adds a partial step. Example: thresholds
                    // 10, 20, 30 and 15 stars give 1/3, then rate (15-10)/(20-10) = 0.5, adding
                    // 0.5/3 for a value of 0.5. Later thresholds add nothing because needAdd is
                    // set.
                    float rate = (float)(get_star - lastStarNum) / (float)(map.TBMap.start_award[i].star_num - lastStarNum) * 1f;
                    sl_reward.value += rate * (float)(1) / (float)(map.TBMap.start_award.Count);
                    needAdd = true;
                }

                slot_map_list[boxIndex].transform.localPosition = new Vector3(x, 0f, 0f);
                slot_map_list[boxIndex].gameObject.SetActive(true);

                // A claimed reward wins over a reachable one; otherwise the box is can_get once
                // the stars reach its threshold.
                eGetAward awardState = eGetAward.can_not_get;
                if (map.IsAwardGet(i)) {
                    awardState = eGetAward.has_get;
                }
                else if (map.TBMap.start_award[i].star_num <= get_star) {
                    awardState = eGetAward.can_get;
                }
                slot_map_list[boxIndex].BindData(awardState);
                    
                boxIndex++;
            }
            // Shown over TotalMainStageNum times 3. Example: 12 main stages show as x/36.
            starGetNum.text = string.Format("{0}/{1}", get_star, map.TotalMainStageNum * 3);
        }

    }
}
