/*
 * Lists the reward tiers of the share activity selected in ActivityNormalPanel, in an
 * infinite-mode scroll view. OnStart ties refreshes to the activity notifier and configures the
 * view. OnRefresh reads the selected id, its adapter and its table record, then RefreshData wraps
 * each gift award tier in a PackageActivityAdapter. The tiers are found by probing sub ids 0, 1,
 * 2… until a lookup misses. The view orders entries with SortMaterial: claimable tiers first, then
 * unreached ones, then claimed ones, with ties broken by sub id.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class ActivitySharePage : ActivityNormalCSharp
    {
        public ContainerScrollView container_scroll_view;
        public GameObject activity_share_item;
        ActivityNormalPanel panel_ = null;

        List<table.ActivityChargeConfigRecord> activity_charge_confige_records;

        ActivityAdapter activity_adapter = null;
        table.ActivityRecord activity_record = null;
        List<int> activity_counters = null;
        int activity_id = 0;

        /// <summary>
        /// When set, the next RefreshData shows the share result notice once and clears the flag.
        /// </summary>
        public bool showShareTip = false;

        public override void OnStart()
        {
            // The depth comes from the nearest UIPanel ancestor, or 0 if there is none; the list
            // panel sits three above it.
            UIPanel parentPanel = GetComponentInParent<UIPanel>();
            int depth = 0;
            if (parentPanel != null)
            {
                depth = parentPanel.depth;
            }

            panel_ = UIManager.Instance.GetPanel<ActivityNormalPanel>();
            // Without the parent panel, nothing is registered and the scroll view is never
            // initialised.
            if (panel_ == null)
            {
                return;
            }
            activity_charge_confige_records = DorneLix.TableManager.Instance.activity_charge_configs_.RecordList;
            UIManager.Instance.activityNotifyer.Register(
                panel_, OnRefresh);
            container_scroll_view.Init(activity_share_item.gameObject, 1f);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.script_view.panel.depth = depth + 3;
            container_scroll_view.SetInfiniteMode();
        }

        public override void OnRefresh()
        {
            // Inactive pages ignore notifier refreshes.
            if (gameObject.activeSelf)
            {
                ActivityNormalPanel panel_ = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                if (panel_ == null)
                {
                    return;
                }
                activity_id = panel_.GetSelectActivityId();
                //分享可万活动下还领奖后消失，重新刷新一下
                if (activity_id == (int)table.ActivityIDDefine.SHARE_WORLD || activity_id == (int)table.ActivityIDDefine.SHARE_FRIEND)
                {
                    panel_.RefreshTab(false);
                }
                // If the activity has no adapter, activity_counters keeps its previous value.
                activity_adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
                if (activity_adapter != null)
                {
                    activity_counters = ActivityManager.Instance.Activities[(uint)activity_adapter.Record.id].Info.counters;
                }
                activity_record = TableManager.Instance.activities_.GetRecord(activity_id);
                RefreshData();
            }
        }

        //刷新所有显示数据
        void RefreshData()
        {
            if(showShareTip)
            {
                UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_SHARE_RESULT01"));
                showShareTip = false;
            }
            // Elements are hidden before the new list is set, so tiers from a previously selected
            // activity do not linger.
            container_scroll_view.HideAll();
            List<object> object_list = new List<object>();
            List<table.ActivityGiftAwardConfigRecord> activity_gift_material_records = GetGiftAwardRecord(); 
            for (int j = 0; j < activity_gift_material_records.Count; j++)
            {
                PackageActivityAdapter package_activity_adapter = new PackageActivityAdapter();
                package_activity_adapter.activity_id = activity_id;
                package_activity_adapter.activity_gift_award_config_record = activity_gift_material_records[j];
                object_list.Add(package_activity_adapter);
            }
            container_scroll_view.SetDataList(object_list);
        }

        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            // The direct cast passes null through, so the check only skips init for a null
            // element.
            SlotShareItem slotshareitem = (SlotShareItem)element;
            if (slotshareitem != null)
            {
                slotshareitem.init();
            }
        }

        /// <summary>
        /// Each key joins the prefix, the sort flag and the sub id padded to five digits. The flag
        /// is a string, so the D2 specifier does not pad it. For example, flag "0" with sub id 3
        /// gives "slot_item000003", which sorts before flag "1" keys.
        /// </summary>
        int SortMaterial(object left, object right)
        {
            PackageActivityAdapter left_item = left as PackageActivityAdapter;
            PackageActivityAdapter right_item = right as PackageActivityAdapter;
            string left_key = string.Format("{0}{1:D2}{2:D5}", "slot_item",
                sortFlag(left_item), left_item.activity_gift_award_config_record.sub_id);
            string right_key = string.Format("{0}{1:D2}{2:D5}", "slot_item",
                sortFlag(right_item), right_item.activity_gift_award_config_record.sub_id);
            return left_key.CompareTo(right_key);
        }

        /// <summary>
        /// "2" means the tier's award bit is already marked, "0" means the total counter has
        /// reached the tier value but the award is unclaimed, and "1" means the tier is not
        /// reached. An empty string is returned when the activity has no adapter.
        /// </summary>
        string sortFlag(PackageActivityAdapter item)
        {
            string flag = string.Empty;
            ActivityAdapter activity_adapter = ActivityManager.Instance.GetActivity((uint)item.activity_id);
            if (activity_adapter == null)
            {
                return flag;
            }
            if (activity_adapter.IsCounterBitFlagMark((uint)ACTIVITY_COUNTER_INDEX.ACTIVITY_AWARD, (uint)item.activity_gift_award_config_record.sub_id))
            {
                flag = "2";
            }
            else
            {
                if (activity_adapter.GetCount((int)ACTIVITY_COUNTER_INDEX.ACTIVITY_TOTAL_COUNTER) >= item.activity_gift_award_config_record.value)
                {
                    flag = "0";
                }
                else
                {
                    flag = "1";
                }
            }

            return flag;
        }
        //获取消费所有档次的数据
        List<table.ActivityGiftAwardConfigRecord> GetGiftAwardRecord()
        {
            // Sub ids must be contiguous from 0, because the first missing one ends the list. For
            // example, if 0, 1 and 2 exist and 3 does not, there are three tiers. A missing gift
            // config gives an empty list.
            table.ActivityGiftConfigRecord activity_gift_config_record = TableManager.Instance.activities_gift_config_.GetRecord(activity_record.config_id);
            List<table.ActivityGiftAwardConfigRecord> key_list = new List<table.ActivityGiftAwardConfigRecord>();
            if(activity_gift_config_record != null)
            {
                int sub_id = -1;
                while (true)
                {
                    sub_id++;
                    table.ActivityGiftAwardConfigRecord record_item = TableManager.Instance.activities_gift_award_config_.GetRecord(
                        DorneLix.TableMetaInfo.ActivityGiftAwardConfigMeta.get_map_key(activity_record.config_id, sub_id));
                    if (record_item == null)
                    {
                        break;
                    }
                    key_list.Add(record_item);
                }
            }
            return key_list;
        }
       
    }
}
