/*
 * Drives an activity page with two tabs over one combat-power ranking activity: tab 0 lists
 * score-threshold reward tiers, and tab 1 lists rank reward tiers beside the player holding each
 * rank. OnRefresh asks the server for the activity. GetMessage stores the returned rank info,
 * configures both infinite scroll views and calls FreshData. FreshData redraws the header labels,
 * restarts the close countdown and feeds the active scroll view with the config records whose
 * sub_id equals the tab index. Tab clicks change the index and call FreshData again, which does
 * nothing until a message has arrived.
 */
using UnityEngine;
using System.Collections;
using proto;
using DorneLix.Locale;
using System;
using System.Collections.Generic;
using table;
using System.Linq;
using System.Text;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class ActivityCombatPowerRankPage : ActivityNormalCSharp
    {
        public UILabel lb_my_total_power;
        public UILabel lb_my_rank;
        public GameObject obj_upgrade;
        public UILabel lb_time;
        public UIToggle[] toggles_;
        public UILabel lb_time_other;
        public GameObject obj_time_other;
        public UILabel lb_bottom_desc;
        public GameObject obj_time_end;

        public ContainerScrollView contain_scroll_view_rank;
        public ContainerScrollView contain_scroll_view_power;

        public GameObject obj_before_end_power;
        public GameObject obj_before_end_rank;
        public GameObject obj_end;
        public GameObject obj_combat_power_item;
        public GameObject obj_combat_rank;
        public GameObject template_award;
        public Transform flag_power;
        public Transform flag_rank;

        private TabGroup tab_show_list_ = new TabGroup();
        /// <summary>
        /// Selected tab, also used as the sub_id filter: records with sub_id 0 feed the power list
        /// and records with sub_id 1 feed the rank list.
        /// </summary>
        private int index = 0; //0--power 1--rank
        private int min_power_;
        private int min_rank_;
        /// <summary>
        /// Rank-tab records kept in config order; a record's position here becomes the zero-based
        /// rank it rewards.
        /// </summary>
        List<ActivityRankConfigRecord> rank_config_list = new List<ActivityRankConfigRecord>();
        /// <summary>
        /// Latest server rank info; it stays null until GetMessage runs, and FreshData returns
        /// early while it is null.
        /// </summary>
        private MSG_SC_ActivityOpen.CombatPowerRankInfo rank_message_;


        #region 表格的初始化
        public override void OnStart()
        {
            base.OnStart();
            // Tab ids 0 and 1 match positions in toggles_, which OnTabClick uses to set index, so
            // toggles_ needs at least two entries.
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[0].gameObject, OnTabClick, 0));
            tab_show_list_.AddTab(new TabGroup.Tab(toggles_[1].gameObject, OnTabClick, 1));

            // Both minimums are read from the config once here; FreshData only formats these
            // cached values into the rank-tab footer.
            min_power_ = MinPower();
            min_rank_ = MinRank();
            UIEventListener.Get(obj_upgrade).onClick += UpGradeClick;

            // Sets the opened flag, then asks ActivityNormalPanel to refresh its current tab after
            // the change.
            ActivityManager.Instance.HaveOpenCombatPowerRank = true;
            UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentTab();
        }

        public override void OnRefresh()
        {
            MSG_CS_ActivityOpen message = new MSG_CS_ActivityOpen();
            // Requests activity 43, the same id ActivityCombatRewarditem passes to GetActivity;
            // GetMessage is the entry point that takes the resulting rank info.
            message.activity_id = 43;
            NetworkManager.Instance.SendMessage(message);
        }

        public void OnTabClick(GameObject go)
        {
            // Falls back to tab 0 when the clicked object matches no toggle; otherwise the loop
            // picks the matching toggle's position.
            index = 0;
            for (int i = 0; i < toggles_.Length; i++)
            {
                if (toggles_[i].gameObject == go)
                {
                    index = i;
                }
            }
            FreshData(true);

        }
        #endregion

        #region 滚动表格
        public void GetMessage(MSG_SC_ActivityOpen.CombatPowerRankInfo message)
        {
            rank_message_ = message;

                // Both scroll views are re-initialised on every message, with item-creation
                // callbacks and sort-key functions wired before FreshData sets their data.
                contain_scroll_view_power.Init(obj_combat_power_item, 1.0f, 0, 0);
                contain_scroll_view_power.SetCanScrollFlag(flag_power);
                contain_scroll_view_power.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackPower;
                contain_scroll_view_power.SortNameFunc = SortactivityPower;
                contain_scroll_view_power.SetInfiniteMode();
                // The list panel sits 4 above the parent panel and its scroll flag 5 above, so in
                // NGUI the flag draws over the list contents.
                contain_scroll_view_power.script_view.panel.depth = parentPanel.depth + 4;
                flag_power.GetComponent<UIPanel>().depth = parentPanel.depth + 5;
            
                contain_scroll_view_rank.Init(obj_combat_rank, 1.0f, 0, 0);
                contain_scroll_view_rank.SetCanScrollFlag(flag_rank);
                contain_scroll_view_rank.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackRank;
                contain_scroll_view_rank.SortNameFunc = SortactivityRank;
                contain_scroll_view_rank.SetInfiniteMode();
                contain_scroll_view_rank.script_view.panel.depth = parentPanel.depth + 4;
                flag_rank.GetComponent<UIPanel>().depth = parentPanel.depth + 5;
            FreshData(false);
        }



        /// <summary>
        /// 拿到当前操作的数据
        /// </summary>
        public void FreshData(bool need_change_index)
        {
            if (rank_message_ == null)
            {
                return;
            }
            // Reselects the tab by id so the toggle state matches index when this runs from
            // GetMessage rather than from a click.
            tab_show_list_.SelectTabByID(index);
            // Stops every coroutine on this behaviour, including a pending panel load from
            // UpGradeClick, so only one countdown runs after the restart.
            StopAllCoroutines();
            StartCoroutine(WaitingTime());
            lb_my_rank.text = rank_message_.my_rank.ToString();
            lb_my_total_power.text = rank_message_.score.ToString();

            // Before the end, both "before end" blocks show; once had_end is set they hide and
            // obj_end shows instead.
            obj_before_end_power.SetActive(!rank_message_.had_end);
            obj_before_end_rank.SetActive(!rank_message_.had_end);
            obj_end.SetActive(rank_message_.had_end);

            // end_time is converted through GameClock, and only its month, day, hour and minute
            // are formatted into the label.
            uint time = rank_message_.end_time;
            DateTime date_time = GameClock.ToDateTime((double)time);
            obj_time_other.gameObject.SetActive(!rank_message_.had_end);
            obj_time_end.SetActive(rank_message_.had_end);
            lb_time_other.text = string.Format(Text.activity_rank_time_desc, date_time.Month, date_time.Day, date_time.Hour, date_time.Minute);

            ActivityAdapter activity_adapter_ ;
            activity_adapter_ = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_COMBAT_POWER_RANK);
            // With no activity adapter, the header is already updated but neither list receives
            // new data.
            if (activity_adapter_ == null)
            {
                return;
            }

            contain_scroll_view_power.gameObject.SetActive(index == 0);
            contain_scroll_view_rank.gameObject.SetActive(index == 1);
            if (index == 0)
            {
                lb_bottom_desc.text = DorneLix.Locale.Text.activity_simple_desc_01;
                List<object> list_of_data = new List<object>();
                List<ActivityRankConfigRecord> recordlist = activity_adapter_.RankConfigRecordList;
                if (recordlist != null)
                {
                    for (int i = 0; i < recordlist.Count; ++i)
                    {
                        // Keeps only sub_id 0 records, since index is 0 on this branch.
                        if (index != recordlist[i].sub_id) continue;
                        list_of_data.Add(recordlist[i]);
                    }
                contain_scroll_view_power.SetDataList(list_of_data);
                }
            }
            else
            {
                // Footer shows the minimum power and rank cached in OnStart by MinPower and
                // MinRank.
                lb_bottom_desc.text = string.Format(DorneLix.Locale.Text.activity_simple_desc_02, min_power_, min_rank_);
                List<object> list_of_data = new List<object>();
                List<ActivityRankConfigRecord> recordlist = activity_adapter_.RankConfigRecordList;
                rank_config_list.Clear();
                if (recordlist != null)
                {
                    for (int i = 0; i < recordlist.Count; ++i)
                    {
                        if (index != recordlist[i].sub_id) continue;
                        rank_config_list.Add(recordlist[i]);
                    }
                }

                // Wraps each rank record with the shared message and its position: the first
                // sub_id 1 record gets rank_ 0, which the row shows as first place and uses to
                // index message.rankers.
                for (int i = 0; i < rank_config_list.Count; i++)
                {
                    ActivityCombatRankItem.RankData data = new ActivityCombatRankItem.RankData();
                    data.message_ = rank_message_;
                    data.rank_ = i;
                    data.record_ = rank_config_list[i];
                    data.min_power_ = min_power_;
                    list_of_data.Add(data);
                }
                contain_scroll_view_rank.SetDataList(list_of_data);
            }
        }

        private void InfiniteElementNewCallbackPower(ContainerElementTypeBase element)
        {
            // Runs when the infinite list creates an element; it adds four award slots and sets
            // the message that ActivityCombatRewarditem reads during BindData.
            ActivityCombatRewarditem active_item = element as ActivityCombatRewarditem;
            active_item.InstanciatePrefab(template_award);
            active_item.Message = rank_message_;
        }

        private void SortactivityPower(object data, StringBuilder sb)
        {
            ActivityRankConfigRecord record = data as ActivityRankConfigRecord;
            if (null != record)
            {
                // Sort key inverts condition_min; for example, thresholds 10000 and 20000 give
                // 99990000 and 99980000, so the higher threshold gets the smaller key.
                sb.Append(100000000 - record.condition_min);
            }
        }

        private void InfiniteElementNewCallbackRank(ContainerElementTypeBase element)
        {
            ActivityCombatRankItem combat_rank = element as ActivityCombatRankItem;
            combat_rank.InstanciatePrefab(template_award);
        }

        private void SortactivityRank(object data, StringBuilder sb)
        {
            ActivityCombatRankItem.RankData data_ = data as ActivityCombatRankItem.RankData;
            // Pads rank to ten digits, so 3 becomes "0000000003" and comparing keys as strings
            // matches numeric rank order.
            sb.Append(data_.rank_.ToString("D10"));
        }
        #endregion

        #region 底部的时间
        private IEnumerator WaitingTime()
        {
            // A zero close_time, or one already past, ends the countdown without touching lb_time.
            uint next_time = rank_message_.close_time;
            if (next_time <= 0)
                yield break;
            DateTime next_date_time = GameClock.ToDateTime((double)next_time);
            TimeSpan span = next_date_time - GameClock.now;
            if (span.TotalSeconds <= 0)
                yield break;
            // Recomputes the remaining span every frame and shows days, hours and minutes; seconds
            // are not displayed.
            while (span.TotalSeconds > 0)
            {
                span = next_date_time - GameClock.now;
                lb_time.text = string.Format(Text.close_count_down_str, span.Days, span.Hours, span.Minutes);
                if (span.TotalSeconds <= 0)
                    break;
                yield return null;
            }

            // Once time runs out, it waits one second and then asks ActivityNormalPanel to open
            // its default tab.
            if (span.TotalSeconds <= 0)
            {
                yield return new WaitForSeconds(1.0f);
                UIManager.Instance.GetPanel<ActivityNormalPanel>().OpenDefault();
            }
        }
        #endregion

        #region 自己需要的辅助方法
        /// <summary>
        /// Returns condition_min of the first sub_id 0 record directly followed by a sub_id 1
        /// record; sub_ids 0,0,0,1,1 return the third record's value. It returns 0 when there is no
        /// adapter, no list or no such boundary.
        /// </summary>
        int MinPower()
        {
            ActivityAdapter activity_adapter_ = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_COMBAT_POWER_RANK);
            if (activity_adapter_ != null)
            {
                List<ActivityRankConfigRecord> recordlist = activity_adapter_.RankConfigRecordList;
                if (recordlist != null)
                {
                    for (int i = 0; i < recordlist.Count; ++i)
                    {
                        if (recordlist[i].sub_id == 0 && i + 1 < recordlist.Count && recordlist[i+1].sub_id ==1 )
                        {
                            return recordlist[i].condition_min;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Only the final record can match: if its sub_id is 1, its condition_max is returned;
        /// otherwise the result is 0.
        /// </summary>
        int MinRank()
        {
            ActivityAdapter activity_adapter_ = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_COMBAT_POWER_RANK);
            if (activity_adapter_ != null)
            {
                List<ActivityRankConfigRecord> recordlist = activity_adapter_.RankConfigRecordList;
                if (recordlist != null)
                {
                    for (int i = 0; i < recordlist.Count; ++i)
                    {
                        if (recordlist[i].sub_id == 1 && i== recordlist.Count-1 )
                        {
                            return recordlist[i].condition_max;
                        }
                    }
                }
            }
            return 0;
        }

        void UpGradeClick(GameObject go)
        {
            // Loads UpgradePowerPanel asynchronously and opens it in the callback; the load runs
            // as a coroutine here, so FreshData's StopAllCoroutines can cancel it.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>((p) =>
            {
                ((UpgradePowerPanel)p).Open();
            }));
        }
        #endregion
    }
}
