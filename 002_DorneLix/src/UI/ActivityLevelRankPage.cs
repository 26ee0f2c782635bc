/*
 * Shows the level-rank activity page: a scrolling list of rank reward entries, a countdown to the
 * activity's close, a button that jumps to the explore map, and a claim button on each entry.
 * OnRefresh only sends an open request for the activity. FreshData receives the level-rank
 * message, stores it, restarts the countdown and rebuilds the list from the activity's rank config
 * records. The stored message is shared by every list entry, by the sort-key function and by the
 * countdown, so FreshData must run before any of them read it. Claiming sends an activity command
 * carrying the entry's record index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using System.Text;
using DorneLix;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class ActivityLevelRankPage : ActivityNormalCSharp
    {
        /// <summary>
        /// Runs in infinite mode; entries are created through InfiniteElementNewCallbackAward and
        /// ordered by keys from SortactivityReward.
        /// </summary>
        public ContainerScrollView container_scroll_view_reward;

        public UILabel lb_time;
        public GameObject obj_level_up;
        /// <summary>
        /// Prefab the scroll view clones for each rank entry.
        /// </summary>
        public GameObject level_rank_item_;
        /// <summary>
        /// Award grid prefab placed inside each newly created entry.
        /// </summary>
        public GameObject grid_award_;
        /// <summary>
        /// Used by the scroll view as its scroll flag; if it carries a UIPanel, that panel is drawn
        /// one depth above the reward list.
        /// </summary>
        public Transform flag;

        // 消息
        private MSG_SC_ActivityOpen.LevelRankInfo rank_message_;

        public override void OnStart()
        {
            base.OnStart();

            container_scroll_view_reward.Init(level_rank_item_);
            container_scroll_view_reward.SetCanScrollFlag(flag);
            container_scroll_view_reward.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallbackAward);
            container_scroll_view_reward.SortNameFunc = SortactivityReward;
            container_scroll_view_reward.SetInfiniteMode();
            // The list panel sits 4 above the parent panel and the flag panel 5 above it, so the
            // flag draws over the list.
            container_scroll_view_reward.script_panel.depth = parentPanel.depth + 4;

            UIPanel panel  = flag.GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.depth = parentPanel.depth + 5;
            }

            UIEventListener.Get(obj_level_up).onClick = LevelUpClick;

            // Set before FreshCurrentTab so the tab refresh sees that this page has been opened.
            ActivityManager.Instance.HaveOpenLevelRank = true;

            UIManager.Instance.GetPanel<ActivityNormalPanel>().FreshCurrentTab();
        }

        public override void OnRefresh()
        {
            // Only requests data and redraws nothing; the page is rebuilt when FreshData gets the
            // level-rank message.
            MSG_CS_ActivityOpen msg = new MSG_CS_ActivityOpen();
            msg.activity_id = ActivityManager.EActivityID.kLevelRank;
            NetworkManager.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void FreshData(MSG_SC_ActivityOpen.LevelRankInfo message)
        {
            // Stored before the activity check, so the countdown and sort keys always read the
            // latest message.
            rank_message_ = message;

            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)ActivityManager.EActivityID.kLevelRank);
            if (activity == null)
            {
                return;
            }

            // Stopping first keeps only one countdown running when FreshData is called again.
            StopAllCoroutines();
            StartCoroutine(WaitingTime());
            container_scroll_view_reward.HideAll();

            List<table.ActivityRankConfigRecord> rank_config_list = activity.RankConfigRecordList;
            if (rank_config_list == null)
            {
                return;
            }
            // One entry per config record, each pointing at the same shared message.
            List<object> rank_list = new List<object>();
            for (int index = 0; index < rank_config_list.Count; index++)
            {
                ActivityLevelRankItem.LevelRankData data = new ActivityLevelRankItem.LevelRankData();
                data.message_ = rank_message_;
                data.record_ = rank_config_list[index];
                rank_list.Add(data);
            }
            container_scroll_view_reward.SetDataList(rank_list);
        }

        /// <summary>
        /// Called when the scroll view creates a new entry: gives it the award grid prefab and
        /// routes its claim button to GetAwardClick.
        /// </summary>
        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            ActivityLevelRankItem item = element as ActivityLevelRankItem;
            item.InstanciatePrefab(grid_award_);
            item.GetAwardClick = GetAwardClick;
        }

        /// <summary>
        /// Builds the entry's sort key: the numeric award state (only when the activity exists),
        /// then the record index padded to two digits. Counters are read at index+1, while
        /// award_count uses the index directly. If award_count equals max_count the state is
        /// kFinished, or kAward once claimed. Otherwise the counter state maps to kBeNotValid,
        /// kUnAwarded or kAward, and any other value leaves 0. Example: state value 2 and index 7
        /// give the key "207".
        /// </summary>
        private void SortactivityReward(System.Object data, StringBuilder builder)
        {
            ActivityLevelRankItem.LevelRankData d = data as ActivityLevelRankItem.LevelRankData;
            table.ActivityRankConfigRecord record = d.record_;
            uint sort = 0;

            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)ActivityManager.EActivityID.kLevelRank);
            if (activity != null)
            {
                LevelRankAwardState state = (LevelRankAwardState)activity.Info.counters[record.index + 1];
                uint level = rank_message_.award_count[record.index];
                if (level == record.max_count)
                {
                    sort = (uint)ActivityManager.ELevelRankAwardState.kFinished;
                    if (state == LevelRankAwardState.kAwarded)
                    {
                        sort = (uint)ActivityManager.ELevelRankAwardState.kAward;
                    }
                }
                else
                {
                    switch (state)
                    {
                        case LevelRankAwardState.kInvalid:
                            sort = (uint)ActivityManager.ELevelRankAwardState.kBeNotValid;
                            break;
                        case LevelRankAwardState.kActived:
                            sort = (uint)ActivityManager.ELevelRankAwardState.kUnAwarded;
                            break;
                        case LevelRankAwardState.kAwarded:
                            sort = (uint)ActivityManager.ELevelRankAwardState.kAward;
                            break;
                        default:
                            break;
                    }
                }
                builder.Append(sort);
            }
            // 在三个多条件中添加一个索引
            builder.Append(record.index.ToString("D2"));

        }
        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="go"></param>
        private void LevelUpClick(GameObject go)
        {
            // Hides the activity panel if it is shown, then loads the explore map panel
            // asynchronously and opens it on the raid route once it is loaded.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().Show = false;
            }
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((Panel p) => {
                (p as ExploreMapPanel).Open(ExploreMapType.kRaidRoute);
            }, false));
        }
        
        /// <summary>
        /// 领取奖励
        /// </summary>
        /// <param name="go"></param>
        private void GetAwardClick(GameObject go)
        {
            // Finds the entry that owns the clicked button and sends activity command 0 with that
            // entry's config record index; a click outside an entry sends nothing.
            ActivityLevelRankItem item = go.GetComponentInParent<ActivityLevelRankItem>();
            if (item != null)
            {
                ActivityCommand cmd = new ActivityCommand();
                cmd.cmd_id = 0;
                cmd.cmd_params.Add(item.RankConfigRecord.index);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(ActivityManager.EActivityID.kLevelRank, cmd);
            }
        }

        /**
         * 等待倒计时结束
         */
        private IEnumerator WaitingTime()
        {
            // A close time of 0 means no countdown. Each frame the loop recomputes the time left
            // and writes days, hours and minutes to lb_time. If time runs out during the loop, it
            // waits one second and switches the activity panel to its default tab. If the close
            // time has already passed at the start, it exits without switching.
            uint next_time = rank_message_.close_time;
            if (next_time <= 0)
            {
                yield break;
            }
            System.DateTime next_date_time = GameClock.ToDateTime(next_time);
            System.TimeSpan span = next_date_time - GameClock.now;
            if (span.TotalSeconds <= 0)
            {
                yield break;
            }

            while (span.TotalSeconds > 0)
            {
                span = next_date_time - GameClock.now;
                lb_time.text = string.Format(Locale.Text.close_count_down_str, span.Days, span.Hours, span.Minutes);
                if (span.TotalSeconds <= 0)
                {
                    break;
                }
                yield return null;
            }
            if (span.TotalSeconds <= 0)
            {
                
                yield return new WaitForSeconds(1.0f);

                UIManager.Instance.GetPanel<ActivityNormalPanel>().OpenDefault();
            }
        }

    }
}
