/*
 * Renders one row of the power tab: the score threshold from an ActivityRankConfigRecord, a
 * reached or claimed tag taken from the activity's counter for that record, and up to four named
 * rewards. Message must be assigned before BindData, which the page does when the element is
 * created.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using DorneLix.Locale;
namespace DorneLix.UI
{
    public class ActivityCombatRewarditem : SlotTypeBase
    {
        public UILabel lb_anim_power;
        public UILabel[] lb_award_name;
        public UIGrid grid_;
        public UIWidget widget;
        public GameObject obj_finish_tag;
        public GameObject obj_canget_tag;

        private List<GridAward> grid_award_array = new List<GridAward>();
        
        public ActivityRankConfigRecord Record
        {
            get
            {
                return GridData as ActivityRankConfigRecord;
            }
        }
        /// <summary>
        /// Settable from outside but readable only here; FreshData takes had_end from it.
        /// </summary>
        public proto.MSG_SC_ActivityOpen.CombatPowerRankInfo Message { private get; set; }

        
        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        /// <summary>
        /// Unlike ActivityCombatRankItem, this returns false when the bound data is not valid.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if(Valid)
            {
                FreshData();
                gameObject.SetActive(true);
                return true;
            }
            return false;
        }
        public void InstanciatePrefab(GameObject obj_templet)
        {
            for (int i = 0; i < 4; ++i)
            {
                GridAward award = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet,
                   grid_.transform, 0.95f);
                grid_award_array.Add(award);
            }
            grid_.Reposition();
        }

        void FreshData()
        {
            lb_anim_power.text = string.Format(Text.activty_combat_power_need_, Record.condition_min);

            bool had_end = Message.had_end;
            ActivityAdapter activity_ = ActivityManager.Instance.GetActivity(43u);
            if (activity_ == null)
                return;
            // The counter slot is chosen by the record's index field; only a value of 1 shows a
            // tag, with the finish tag after the activity ends and the can-get tag before.
            int count = activity_.Info.counters[Record.index];

            if (count == 1)
            {
                obj_finish_tag.SetActive(had_end);
                obj_canget_tag.SetActive(!had_end);
            }
            else
            {
                obj_finish_tag.SetActive(false);
                obj_canget_tag.SetActive(false);
            }

            int counter = 0;
            List<ActivityRankConfigStruct.Award> award_config_list = Record.award;
            // lb_award_name is indexed alongside the slots, so it needs as many entries as
            // grid_award_array; hiding a slot also hides its name label.
            for (int i = 0; i < grid_award_array.Count; i++)
            {
                if (counter < award_config_list.Count)
                {
                    GridAward.AwardInfo info = new GridAward.AwardInfo(award_config_list[counter].type, (uint)award_config_list[counter].id, award_config_list[counter].num);
                    grid_award_array[i].BindData(info);
                    grid_award_array[i].SetDetailClick();
                    grid_award_array[i].gameObject.SetActive(true);
                    grid_award_array[i].SetAwardName(lb_award_name[i], true);
                }
                else
                {
                    grid_award_array[i].gameObject.SetActive(false);
                    lb_award_name[i].gameObject.SetActive(false);
                }
                counter ++;
            }
        }
    }
}
