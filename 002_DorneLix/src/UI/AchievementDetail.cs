/*
 * Fills the detail screen for one achievement module. OpenAchievementDetail stores the module id
 * and then refreshes. The refresh configures the header AchievementItem in detail mode and lists
 * one AchievementDetailItem for each server-side achievement whose table record belongs to that
 * module. The rows' buttons call back into this class: claiming sends the next sub-award index to
 * AchievementManager, and the go-to button publishes the record's hyperlink.
 */
using DorneLix.TableMetaInfo;
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;

namespace DorneLix.UI
{
    class AchievementDetail : MonoBehaviour
    {
        public GameObject return_btn;
        public ContainerScrollView container_scroll_view;
        public AchievementItem achievement_item;
        public GameObject achievement_detail_item;
        public UIPanel arrow_sprite;

        [HideInInspector]
        public GameObject grid_award_item;

        /// <summary>
        /// Holds -1 until OpenAchievementDetail sets it; the refresh filters table records by this
        /// value.
        /// </summary>
        private int modules = -1;

		public UIEventListener.VoidDelegate ReturnClick
		{
            set
            {
                UIEventListener.Get(return_btn).onClick = value;
            }
		}


        void Awake()
        {
            // The template is hidden and handed to the scroll view, which clones it for each row.
            achievement_detail_item.SetActive(false);
			container_scroll_view.Init(achievement_detail_item.gameObject, 1, 0 ,0);
            container_scroll_view.SetCanScrollFlag(arrow_sprite.transform);
        }
        /// <summary>
        /// 成就详细界面
        /// </summary>
        private void RefreshAchivementDetail()
        {
			// Module id and detail flag are set before BindData because the header's Refresh reads
			// both to choose detail-mode progress and reward display.
			achievement_item.module_id_ =this.modules;
            achievement_item.is_in_achievement_detail_panel = true;
            achievement_item.BindData(this);
            
             
            List<AchieveInfo> achieveInfo = AchievementManager.Instance.achieveInfo.achieves;
            List<AchievementRecord> achievementRecord = TableManager.Instance.achieve_.RecordList;
            // Rows from a previously opened module are hidden first, so only rows rebound below
            // stay visible.
            container_scroll_view.HideAll();
            if (achieveInfo != null)
            {
                for (int i = 0; i < achieveInfo.Count; i++)
                {
                    for (int j = 0; j < achievementRecord.Count; j++)
                    {
                        // For each server entry this searches the table for a record with the same
                        // id in the current module, and stops at the first match; rows are keyed
                        // by the server list index, so the same key reuses the same row across
                        // refreshes.
                        if (achievementRecord[j].id == achieveInfo[i].id && achievementRecord[j].module_id == this.modules)
                        {
                            AchievementDetailItem detail_item = container_scroll_view.GetElement<AchievementDetailItem>(i.ToString());
							if (detail_item == null)
							{
								detail_item = container_scroll_view.NewElement<AchievementDetailItem>(i.ToString());
							}
                            detail_item.grid_award = grid_award_item.gameObject;
	                        detail_item.GetAwardClick = OnGetAwardClick;
                            detail_item.GoToClick = OnGoToBtnClick;
                            detail_item.BindData(achieveInfo[i]);
                            break;
                        }
                    }
                }
                // Re-lays out the visible rows once all of them are bound.
                container_scroll_view.Reposition(true, true);
            }
        }

        void OnGetAwardClick(GameObject go)
        {
            if (go != null)
            {
                AchievementDetailItem detail_item = go.transform.GetComponentInParent<AchievementDetailItem>();
                if (detail_item != null && detail_item.Valid)
                {
                    // show_index is the last consecutively claimed tier, or -1 when none is
                    // claimed, so show_index + 1 is the tier being claimed; for example, -1 sends
                    // 0.
                    AchievementManager.Instance.Send_MSG_CS_AchieveSubAward(detail_item.Data.id, (uint)(detail_item.show_index + 1));
                }
            }
        }

        public void OnGoToBtnClick(GameObject go)
        {
            if (go != null)
            {
                AchievementDetailItem detail_item = go.transform.GetComponentInParent<AchievementDetailItem>();
                if (detail_item != null && detail_item.Valid)
                {
                    // Uses the tier record the row chose during its own refresh, so the link
                    // matches the tier currently shown.
                    HyperlinkSystem.Instance.Publish(detail_item.achievement_record.link);
                }
            }
        }

        public void OpenAchievementDetail(int module)
        {
            this.modules = module;
            RefreshAchivementDetail();
        }  
    }
}
