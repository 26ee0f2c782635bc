/*
 * Pages through the charge config records for a first-recharge activity, two records per page, and
 * passes each page to a FirstRechargeItem for display. Open stores the adapter and ids, then
 * builds the record list and starting page in GetConfigData before ResfreshData reads them.
 * ResfreshData is also registered with the activity notifier, so it reruns on activity updates
 * with fresh counters. The arrow buttons step the page and rebuild.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using Newbie;
using proto;
using DorneLix.Locale;
using DorneLix;

namespace DorneLix.UI
{
    public class FirstRechargePanel : Panel
    {
        List<ActivityCost> activity_costs = new List<ActivityCost>();
        public GameObject left_btn;
        public GameObject right_btn;
        public FirstRechargeItem first_recharge_item_list;
        int activity_id;
        int config_id;
        List<ActivityChargeConfigRecord> activity_charge_confige_records;
        List<ActivityChargeConfigRecord> records;
        ActivityAdapter activity_adapter;
        List<int> activity_counters;
        int current_page;
        int max_page;

        protected override void OnEventSetup()
        {
            // The full charge config table is cached once at setup. GetConfigData filters it on
            // each Open.
            activity_charge_confige_records = TableManager.Instance.activity_charge_configs_.RecordList;
            UIEventListener.Get(left_btn).onClick = OnLeftBtnClick;
            UIEventListener.Get(right_btn).onClick = OnRightBtnClick;
            UIManager.Instance.activityNotifyer.Register(this, this.ResfreshData);
        }

        public void Open(ActivityAdapter activity_adapter)
        {
            this.activity_adapter = activity_adapter;
            activity_id = activity_adapter.Record.id;
            config_id = activity_adapter.Record.config_id;
            Show = true;
            GetConfigData();
            ResfreshData();
        }

        void GetConfigData()
        {
            activity_counters = ActivityManager.Instance.Activities[(uint)activity_adapter.Record.id].Info.counters;
            records = new List<ActivityChargeConfigRecord>();
            // Only the FIRST_RECHARGE activity id fills records, keeping those whose id matches
            // the adapter's config_id. Any other id leaves records empty.
            switch ((ActivityManager.GOODS_ACTIVITY_ID)activity_id)
            {
                case ActivityManager.GOODS_ACTIVITY_ID.FIRST_RECHARGE:
                    for (int i = 0; i < activity_charge_confige_records.Count; i++)
                    {
                        if (activity_charge_confige_records[i].id == config_id)
                        {
                            records.Add(activity_charge_confige_records[i]);
                        }
                    }
                    break;
            }
            // Starts on the page of the first record not yet both reached and claimed, with page =
            // floor(i / 2). Example: with records 0 to 3 where 0 and 1 are claimed, i = 2 gives
            // page 1. If every record is claimed, current_page keeps its earlier value.
            for (int i = 0; i < records.Count; i++)
            {
                if (activity_counters[(int)ActivityAdapterCommon.COUNTER_INDEX.TOTAL_CHARGE] / 100f >= records[i].lower_limit / 100f && ActivityManager.Instance.GetFlag(records[i].index, activity_counters[(int)ActivityAdapterCommon.COUNTER_INDEX.FLAG_GOT]))
                {
                    continue;
                }
                current_page = (int)System.Math.Floor((i * 1d) / 2d);
                break;
            }
            // Last page index is floor((count - 1) / 2): 4 records give 1, 3 records give 1, 1
            // record gives 0.
            max_page = (int)System.Math.Floor(((records.Count - 1) * 1d) / 2d);
        }
        public void ResfreshData()
        {
            activity_counters = ActivityManager.Instance.Activities[(uint)activity_adapter.Record.id].Info.counters;
            activity_costs.Clear();
            // Takes the records whose floor(i / 2) equals current_page, at most two, and gives
            // them all the same counters list.
            for (int i = 0; i < records.Count; i++)
            {
                if ((int)System.Math.Floor((i * 1d) / 2d) == current_page)
                {
                    ActivityCost temp = new ActivityCost();
                    temp.activity_counters = activity_counters;
                    temp.charge_config_record = records[i];
                    activity_costs.Add(temp);
                }
            }
            first_recharge_item_list.BindData(activity_costs, activity_id, current_page);
            // The left arrow hides on page 0 and the right arrow on max_page. The click handlers
            // change the page without bounds checks and rely on these arrows being hidden.
            left_btn.gameObject.SetActive(current_page == 0 ? false : true);
            right_btn.SetActive(current_page == max_page ? false : true);
        }
        void OnLeftBtnClick(GameObject go)
        {
            current_page--;
            ResfreshData();
        }

        void OnRightBtnClick(GameObject go)
        {
            current_page++;
            ResfreshData();
        }
    }
}
