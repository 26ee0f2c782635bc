/*
 * Shows one row of a level ranking reward list: the level threshold, up to four rewards, the
 * remaining claim count and one of four button states. Data arrives through BindData as a
 * LevelRankData that pairs a server LevelRankInfo with its rank config record. FreshData combines
 * that pair with the LEVEL_RANK activity held by ActivityManager. InstanciatePrefab has to run
 * before binding, because FreshData fills only the reward widgets it created. The claim handler is
 * supplied from outside through GetAwardClick.
 */
namespace DorneLix.UI
{
    using proto;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class ActivityLevelRankItem : SlotTypeBase
    {
        public class LevelRankData
        {
            public MSG_SC_ActivityOpen.LevelRankInfo message_;
            public table.ActivityRankConfigRecord record_;
        }

        public UIWidget sp_bg;
        public UILabel lb_level;
        public UILabel lb_spare_num;
        public UILabel[] lb_reward_names;

        public UIGrid grid_;

        public GameObject obj_none;
        public GameObject obj_have_spare_num;
        public GameObject obj_get_award;
        public GameObject obj_have_got;

        private List<GridAward> award_list_ = new List<GridAward>();
        public MSG_SC_ActivityOpen.LevelRankInfo Message { get { return Data.message_; } }
        public table.ActivityRankConfigRecord RankConfigRecord { get { return Data.record_; } }

        public LevelRankData Data { get { return GridData as LevelRankData; } }

        /// <summary>
        /// The row is hidden first and shown again only when the base class reports the data as
        /// Valid, so invalid data leaves no old content visible. The method returns true in every
        /// case.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                FreshData();
            }
            return true;
        }

        public override UIWidget ElementBG
        {
            get { return sp_bg; }
        }

        /// <summary>
        /// Write-only: assigning a delegate makes it the click handler of the claim button.
        /// </summary>
        public UIEventListener.VoidDelegate GetAwardClick
        {
            set { UIEventListener.Get(obj_get_award).onClick = value; }
        }

        public void InstanciatePrefab(GameObject obj_templet)
        {
            // Always creates four reward widgets under the grid. This fixes how many rewards a row
            // can show, and lb_reward_names needs at least four entries.
            for (int index = 0; index < 4; ++index)
            {
                GridAward award = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet, grid_.transform);
                award_list_.Add(award);
            }
            grid_.Reposition();
        }

        void FreshData()
        {
            var activity = ActivityManager.Instance.GetActivity((uint)proto.ActivityType.LEVEL_RANK);
            if (null == activity)
            {
                return;
            }
            // Rewards are read from activity.RankConfigRecordList at this record's index, not from
            // the bound record itself. An index past the list leaves the reward widgets unchanged.
            // Rewards fill slots in order, and slots without a reward are hidden together with
            // their names.
            lb_level.text = string.Format(DorneLix.Locale.Text.s_LevelString, RankConfigRecord.condition_min);
            if (activity.RankConfigRecordList != null)
            {
                int index = 0;
                if (RankConfigRecord.index < activity.RankConfigRecordList.Count)
                {
                    List<table.ActivityRankConfigStruct.Award> rewards = activity.RankConfigRecordList[RankConfigRecord.index].award;
                    for (int i = 0; i < award_list_.Count; ++i)
                    {
                        if (index < rewards.Count)
                        {
                            var award = new GridAward.AwardInfo(rewards[index].type, rewards[index].id, rewards[index].num);
                            award_list_[i].BindData(award);
                            award_list_[i].SetDetailClick();
                            award_list_[i].gameObject.SetActive(true);
                            award_list_[i].SetAwardName(lb_reward_names[i]);
                        }
                        else
                        {
                            award_list_[i].gameObject.SetActive(false);
                            lb_reward_names[i].gameObject.SetActive(false);
                        }
                        ++index;
                    }
                }
                InitBtnState();
                // The state is read from counters[index + 1], so counter 0 is skipped. A claimable
                // reward always shows the claim button. Otherwise, when the claim count at this
                // index has reached max_count, the row shows either already claimed or nothing
                // left. In all remaining cases the state alone decides.
                var award_state = (LevelRankAwardState)activity.Info.counters[RankConfigRecord.index + 1];
                if (award_state == LevelRankAwardState.LEVEL_RANK_NOT_GETTING)
                {
                    obj_get_award.SetActive(true);
                }
                 else if(RankConfigRecord.max_count == (int)Message.award_count[RankConfigRecord.index])
                {
                     obj_none.SetActive(true);
                     if (award_state == LevelRankAwardState.LEVEL_RANK_ALREADY_GETTING)
                     {
                         obj_have_got.SetActive(true);
                         obj_none.SetActive(false);
                     }
                }
                else
                {
                    switch (award_state)
                    {
                        case LevelRankAwardState.LEVEL_RANK_NONE:
                            obj_have_spare_num.SetActive(true);
                            break;
                        case LevelRankAwardState.LEVEL_RANK_NOT_GETTING:
                            obj_get_award.SetActive(true);
                            break;
                        case LevelRankAwardState.LEVEL_RANK_ALREADY_GETTING:
                            obj_have_got.SetActive(true);
                            break;
                        default:
                            break;
                    }
                }
                // Remaining claims are max_count minus award_count at this index; for example, 10
                // and 7 show 3. If the remaining-count view was chosen but the number is zero or
                // less, it is swapped for obj_none.
                var num = RankConfigRecord.max_count - (int)Message.award_count[RankConfigRecord.index];
                lb_spare_num.text = (num).ToString();
                if (obj_have_spare_num.activeInHierarchy && num <= 0)
                {
                    obj_have_spare_num.SetActive(false);
                    obj_none.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Hides all four state objects so FreshData can then switch on only the ones it picks.
        /// </summary>
        void InitBtnState()
        {
            obj_none.SetActive(false);
            obj_have_spare_num.SetActive(false);
            obj_get_award.SetActive(false);
            obj_have_got.SetActive(false);
        }
    }
}
