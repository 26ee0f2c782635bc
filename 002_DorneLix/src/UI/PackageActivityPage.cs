/*
 * Lists the gift-award tiers of a package activity and lets the player claim them. The page runs
 * either inside ActivityNormalPanel, through OnStart and then OnRefresh, or inside
 * SingleActivityPanel, through OnSingleActivityStart, which registers OnSingleActivityRefresh with
 * the activity notifier. Both paths set up the scroll view and take the award cell template from
 * the parent panel. A refresh looks up the selected activity's record, builds one
 * PackageActivityAdapter per award config row and hands them to the scroll view. The scroll view
 * orders the rows with SortactivityReward and wires each claim button to OnAwardGetClick, which
 * sends an activity command.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;


namespace DorneLix.UI
{
    public class PackageActivityPage : ActivityNormalCSharp
    {
        public UILabel open_time;
        public ContainerScrollView container_scroll_view_reward;
        public UnityEngine.GameObject effect_point;
        public UnityEngine.GameObject package_activity_reward_get_item;
        public TexturePoint sp_banner;

        private UnityEngine.GameObject slot_current = null;
        public UIPanel flag;
        private UnityEngine.GameObject package_activity_reward_get_item_cell;

        /// <summary>
        /// Hides the row template so that only cloned rows show. The list's depth is the parent's
        /// plus 4 and the flag panel's is the parent's plus 5, so the flag draws above the rows.
        /// </summary>
        void InitContainerScrollView()
        {
            package_activity_reward_get_item.SetActive(false);

            container_scroll_view_reward.Init(package_activity_reward_get_item.gameObject);
            container_scroll_view_reward.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view_reward.InfiniteElemenetSortFunc = SortactivityReward;
            container_scroll_view_reward.SetInfiniteMode();

            container_scroll_view_reward.script_panel.depth = parentPanel.depth + 4;

            flag.depth = parentPanel.depth + 5;
        }

        public override void OnStart()
        {
            InitContainerScrollView();
            package_activity_reward_get_item_cell = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
        }

        /// <summary>
        /// The registration lets the notifier call OnSingleActivityRefresh for this panel. The
        /// normal-panel path in OnStart makes no such registration.
        /// </summary>
        public override void OnSingleActivityStart()
        {
            InitContainerScrollView();

            package_activity_reward_get_item_cell = parentPanel.GetComponent<SingleActivityPanel>().awardTemp;
            UIManager.Instance.activityNotifyer.Register(parentPanel.GetComponent<SingleActivityPanel>(), OnSingleActivityRefresh);
        }

        public override void OnRefresh()
        {
            var activity_normal_panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
            var activiity_id = activity_normal_panel.GetSelectActivityId();
            table.ActivityRecord record = TableManager.Instance.activities_.GetRecord(activiity_id);
            if (record != null)
            {
                RefreshReward(record);
            }
        }

        public override void OnSingleActivityRefresh()
        {
            var activity_panel = UIManager.Instance.GetPanel<SingleActivityPanel>();
            var activity_id = activity_panel.GetActivityId();
            table.ActivityRecord record = TableManager.Instance.activities_.GetRecord(activity_id);
            if (record != null)
            {
                RefreshReward(record);
            }
        }

        private void RefreshReward(table.ActivityRecord activity_record)
        {
            // The effect object is a template that the row items clone for each award cell, so the
            // original itself stays hidden.
            effect_point.gameObject.SetActive(false);
            string temp = StringTable.getValue(activity_record.time_desc);
            if (string.IsNullOrEmpty(temp))
            {
                open_time.gameObject.SetActive(false);
            }
            else
            {
                open_time.gameObject.SetActive(true);
                open_time.text = temp;
            }

            // A null bg keeps whatever banner is already shown.
            if (activity_record.bg != null)
            {
                sp_banner.SetHasTextIcon(activity_record.bg, true);
            }
            // Clears the rows of the previously shown activity before rebuilding.
            container_scroll_view_reward.HideAll();

            table.ActivityGiftConfigRecord record = TableManager.Instance.activities_gift_config_.GetRecord(activity_record.config_id);
            if (record != null)
            {
                Int32 slot_index = -1;
                var data_list = new System.Collections.Generic.List<object>();
                // Looks up award rows by (config_id, slot_index) from 0 upward and stops at the
                // first missing index, so the rows must be numbered without gaps. For example,
                // indexes 0, 1 and 3 produce only two rows.
                while (true)
                {
                    ++slot_index;
                    table.ActivityGiftAwardConfigRecord award = TableManager.Instance.activities_gift_award_config_.GetRecord(ActivityGiftAwardConfigMeta.get_map_key(
                        activity_record.config_id, slot_index));
                    if (null == award)
                    {
                        break;
                    }
                    var info = new PackageActivityAdapter();
                    info.activityGiftCondition = record.type;
                    info.activity_id = activity_record.id;
                    info.activity_gift_award_config_record = award;
                    info.grid_award = this.package_activity_reward_get_item_cell;
                    info.active_effect = effect_point;

                    data_list.Add(info);
                }
                // Set before SetDataList so that it applies to the elements built from this list.
                container_scroll_view_reward.AddEffectBySelf = true;
                container_scroll_view_reward.SetDataList(data_list);
            }
        }

        /// <summary>
        /// Called for each element the scroll view creates, and wires that element's claim button
        /// to OnAwardGetClick.
        /// </summary>
        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            PackageActivityRewardGetItem it = (element as PackageActivityRewardGetItem);
            it.GetBtnClick = OnAwardGetClick;
        }

        #region 格子排序方法
        /// <summary>
        /// Sort flag for a row. It returns "2" when IsCounterBitFlagMark reports the row's sub_id
        /// as marked in counter 0 (claimed), "0" when counter 1 has reached the row's value
        /// (claimable), and "1" otherwise. It returns an empty string when the activity is not
        /// found.
        /// </summary>
        private string sortFlag(PackageActivityAdapter item)
        {
            string count = string.Empty;

            ActivityAdapter activityAdap = ActivityManager.Instance.GetActivity((uint)item.activity_id);
            if (activityAdap == null)
            {
                return count;
            }
            if (activityAdap.IsCounterBitFlagMark(0, (uint)item.activity_gift_award_config_record.sub_id))
            {
                count = "2";
            }
            else if (activityAdap.GetCount(1) >= item.activity_gift_award_config_record.value)
            {
                count = "0";
            }
            else
            {
                count = "1";
            }
            return count;
        }

        /// <summary>
        /// Builds one key string per row and compares the keys as strings. A claimable row with
        /// sub_id 3 gives "slot_item000003" and a claimed row with sub_id 1 gives
        /// "slot_item200001". Claimable rows therefore sort first, then locked ones, then claimed
        /// ones, each group ordered by sub_id.
        /// </summary>
        private int SortactivityReward(System.Object left, Object right)
        {
            PackageActivityAdapter left_item = left as PackageActivityAdapter;
            PackageActivityAdapter right_item = right as PackageActivityAdapter;

            string left_string = string.Format("{0}{1:D2}{2:D5}", "slot_item", sortFlag(left_item), left_item.activity_gift_award_config_record.sub_id);
            string right_string = string.Format("{0}{1:D2}{2:D5}", "slot_item", sortFlag(right_item), right_item.activity_gift_award_config_record.sub_id);

            return left_string.CompareTo(right_string);
        }
        #endregion

        /// <summary>
        /// Finds the row from the clicked button's parents and ignores rows that lack valid data.
        /// It sends command 0 with the row's sub_id as its parameter, and it does not change the
        /// row's state here.
        /// </summary>
        void OnAwardGetClick(UnityEngine.GameObject go)
        {
            if (go != null)
            {
                var grid_award_item = go.transform.GetComponentInParent<PackageActivityRewardGetItem>();
                if ((grid_award_item != null) && (grid_award_item.Valid))
                {
                    var data_info = grid_award_item.Data;

                    if (data_info == null)
                    {
                        return;
                    }
                    ActivityCommand cmd = new ActivityCommand();
                    cmd.cmd_id = 0;
                    if (data_info.activity_gift_award_config_record != null)
                        cmd.cmd_params.Add(data_info.activity_gift_award_config_record.sub_id);
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(data_info.activity_id, cmd);
                }
            }
        }
    }

    /// <summary>
    /// Per-row data passed from the page to PackageActivityRewardGetItem. It holds the activity's
    /// condition type (record.type), the activity id, the award config row, and the award cell and
    /// effect templates to clone.
    /// </summary>
    public class PackageActivityAdapter
    {
        public int activityGiftCondition;
        public int activity_id;
        public table.ActivityGiftAwardConfigRecord activity_gift_award_config_record;
        public UnityEngine.GameObject grid_award;

        public UnityEngine.GameObject active_effect;
    }
}
