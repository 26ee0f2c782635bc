/*
 * Shows the reward tiers of the pay and charge activities whose ids it checks (everyday or
 * someday) as a scrollable list, and wires each tier's claim and charge buttons. The page runs
 * inside either ActivityNormalPanel (OnStart, then OnRefresh) or SingleActivityPanel
 * (OnSingleActivityStart, then OnSingleActivityRefresh). Each start path registers its refresh
 * with activityNotifyer and sets up the infinite scroll view. A refresh resolves the activity id
 * and its counters, and RefreshData then filters the config table rows for that id. It wraps each
 * row with the shared counters in an ActivityCost and hands the list to the scroll view, which
 * orders the rows with SortMaterial.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class ActivityCostPage : ActivityNormalCSharp
    {
        public TexturePoint activity_texture;
        public UILabel activity_detail;
        public UILabel activity_time;
        public UILabel open_time;
        public ContainerScrollView container_scroll_view;
        public GameObject cost_item;
        public GameObject reset_tips;
        /// <summary>
        /// Full row lists of the pay and charge config tables, cached at start; GetPayConfigRecord
        /// and GetChargeConfigRecord filter them for the current activity.
        /// </summary>
        private List<table.ActivityPayConfigRecord> activity_pay_config_records;
        private List<table.ActivityChargeConfigRecord> activity_charge_confige_records;
        private int activity_id = 0;
        public ActivityAdapter activity_adapter;
        /// <summary>
        /// Counters of the current activity, handed by reference to every ActivityCost row; entry 1
        /// holds the bit flags that SortMaterial reads to tell claimed tiers.
        /// </summary>
        private List<int> activity_counters;
        private ActivityNormalPanel panel_;
        private SingleActivityPanel single_activity_panel;
        public override void OnStart()
        {
            // The scroll view's panel is placed 3 above the enclosing UIPanel's depth so the list
            // draws over the page; with no parent panel the base depth is 0.
            var cmp = this.GetComponentInParent<UIPanel>();
			int depth = 0;
            if (cmp != null)
            {
                depth = cmp.depth;
            }
            panel_ = UIManager.Instance.GetPanel<ActivityNormalPanel>();
			// Without the panel the method returns before registering, so the page is never set up
			// or refreshed through the notifier.
			if(panel_ == null){
				return;
			}
			
			UIManager.Instance.activityNotifyer.Register(panel_,OnRefresh);
            activity_pay_config_records = TableManager.Instance.activity_pay_configs_.RecordList;
            activity_charge_confige_records = TableManager.Instance.activity_charge_configs_.RecordList;
            container_scroll_view.Init(cost_item.gameObject, 1, 0, 0);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.script_view.panel.depth = depth + 3;
            container_scroll_view.SetInfiniteMode();
        }
        /// <summary>
        /// Same setup as OnStart, but new elements take the award template from SingleActivityPanel
        /// and notifier refreshes go to OnSingleActivityRefresh.
        /// </summary>
        public override void OnSingleActivityStart()
        {
            var cmp = this.GetComponentInParent<UIPanel>();
            int depth = 0;
            if (cmp != null)
            {
                depth = cmp.depth;
            }
            single_activity_panel = UIManager.Instance.GetPanel<SingleActivityPanel>();
            if (single_activity_panel == null)
            {
                return;
            }

            UIManager.Instance.activityNotifyer.Register(single_activity_panel, OnSingleActivityRefresh);
            activity_pay_config_records = TableManager.Instance.activity_pay_configs_.RecordList;
            activity_charge_confige_records = TableManager.Instance.activity_charge_configs_.RecordList;
            container_scroll_view.Init(cost_item.gameObject, 1, 0, 0);
            container_scroll_view.InfiniteElementNewCallbackEvent = SingleInfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.script_view.panel.depth = depth + 3;
            container_scroll_view.SetInfiniteMode();
        }
        /// <summary>
        /// Runs for each scroll element the view creates: gives it the award template prefab of
        /// ActivityNormalPanel and points its claim and charge buttons at this page.
        /// </summary>
        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element) 
        {
            ActivityCostItem cost_item = (ActivityCostItem)element;
			if(cost_item != null)cost_item.SetupPrefabGameObject(panel_.awardTemp);
            cost_item.GetAwardBtnClick = GetRewardClick;
            cost_item.ChargeBtnClick = ChargeClick;
        }
        void SingleInfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            ActivityCostItem cost_item = (ActivityCostItem)element;
            if (cost_item != null)cost_item.SetupPrefabGameObject(single_activity_panel.awardTemp);
            cost_item.GetAwardBtnClick = GetRewardClick;
            cost_item.ChargeBtnClick = ChargeClick;
        }
        /// <summary>
        /// Orders tiers by config index, adding 900 when that index's bit is set in counters[1], so
        /// claimed tiers sink below unclaimed ones; e.g. a claimed index 2 scores 902 and follows
        /// an unclaimed index 5. The left entry decides whether pay or charge records are compared.
        /// </summary>
        private int SortMaterial(object left, object right)
        {
            ActivityCost left_data = left as ActivityCost;
            ActivityCost right_data = right as ActivityCost;
			
			int left_sort = 0;
			int right_sort = 0;
			
			if(left_data.pay_config_record != null){
				left_sort = left_data.pay_config_record.index;
                if (GetHasGetAwardFlag(left_data.pay_config_record.index, left_data.activity_counters[1]))
                {
					left_sort += 900;
				}
				
				right_sort = right_data.pay_config_record.index;
				if(GetHasGetAwardFlag(right_data.pay_config_record.index,right_data.activity_counters[1])){
					right_sort += 900;
				}
			}else if(left_data.charge_config_record != null){
				left_sort = left_data.charge_config_record.index;
                if (GetHasGetAwardFlag(left_data.charge_config_record.index, left_data.activity_counters[1]))
                {
					left_sort += 900;
				}
				
				right_sort = right_data.charge_config_record.index;
				if(GetHasGetAwardFlag(right_data.charge_config_record.index,right_data.activity_counters[1])){
					right_sort += 900;
				}
			}
            return left_sort.CompareTo(right_sort);
        }
        /// <summary>
        /// Packs flag into its 4 bytes with BitConverter (machine byte order), loads them into a
        /// BitFlagSetProxy and asks for the bit at index; a zero or negative flag returns false
        /// without building the set.
        /// </summary>
        bool GetHasGetAwardFlag(int index, int flag)
        {
            bool result = false;
            if (flag > 0)
            {
                var set = new DorneLix.Util.BitFlagSetProxy();
                var bytes = System.BitConverter.GetBytes(flag);
                set.Init(bytes);
                if (set.GetFlagByIndex((uint)index) == true)
                {
                    result = true;
                }
            }
            return result;
        }
        
        public override void OnRefresh()
        {
            // Runs only while the page object is active; the selected tab of ActivityNormalPanel
            // decides the activity.
            if (this.gameObject.activeSelf == true)
            {
                var panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
								if(panel == null){
									return;
								}
				activity_id = panel.GetSelectActivityId();
				// For the two everyday activities the panel tabs are refreshed before the list is
				// rebuilt.
				if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY || activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE)
				{
					panel.RefreshTab(false, false);
				}
				
				activity_adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
				// When the adapter is missing, activity_counters keeps its previous value and
				// RefreshData returns at its first check.
				if(activity_adapter != null)activity_counters =ActivityManager.Instance.Activities[(uint)activity_adapter.Record.id].Info.counters;
				
				RefreshData();
            }
        }
        public override void OnSingleActivityRefresh()
        {
            // Single-panel path: no active-state check and no tab refresh; the id comes straight
            // from SingleActivityPanel.
            activity_id = single_activity_panel.GetActivityId();
            activity_adapter = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (activity_adapter != null) activity_counters = ActivityManager.Instance.Activities[(uint)activity_adapter.Record.id].Info.counters;
            RefreshData();
        }
        /// <summary>
        /// Fills the header (background, optional time text, description) and then rebuilds the
        /// tier list for activity_id; it stops after the header when the scroll view object is
        /// inactive.
        /// </summary>
        void RefreshData()
        {
            if (activity_adapter == null) return;
            activity_texture.SetHasTextIcon(activity_adapter.Record.bg,true,true);
            string time_desc = StringTable.getValue(activity_adapter.Record.time_desc);
            if (string.IsNullOrEmpty(time_desc))
            {
                open_time.gameObject.SetActive(false);
            }
            else
            {
                open_time.gameObject.SetActive(true);
                open_time.text = time_desc;
            }
            activity_detail.text = StringTable.getValue(activity_adapter.Record.desc);
            // Picks the colour set: 0 for everyday pay, 1 for someday pay, 2 for everyday charge,
            // 3 for someday charge; any other id keeps 0.
            int color_index = 0;
            if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY)
            {
                color_index = 0;
            }
            else if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_PAY)
            {
                color_index = 1;
            }
            else if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE)
            {
                color_index = 2;
            }
            else if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_CHARGE)
            {
                color_index = 3;
            }
            // Only the length of the detail colour array is checked; the effect colour and time
            // colour arrays are read with the same index.
            if (ColorConst.activity_cost_detail_color.Length > color_index)
            {
                activity_detail.color = ColorConst.activity_cost_detail_color[color_index];
                activity_detail.effectColor = ColorConst.activity_cost_detail_effect_color[color_index];
                activity_time.effectColor = ColorConst.activity_cost_time_color[color_index];
            }
            // The reset hint is shown only for the two everyday activities.
            reset_tips.gameObject.SetActive(activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY || activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE); 
            if (container_scroll_view.gameObject.activeSelf == false) return;
            container_scroll_view.HideAll();
            // Pay ids build rows from pay records and charge ids from charge records; any other id
            // leaves the list empty, so the view shows nothing after HideAll.
            List<object> activity_cost_list = new List<object>();
            if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY || activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_PAY)
            {
                List<table.ActivityPayConfigRecord> list = GetPayConfigRecord();
                for(int i = 0; i < list.Count;++i)
                {
                    ActivityCost temp = new ActivityCost();
                    temp.activity_counters = activity_counters;
                    temp.pay_config_record = list[i];
                    activity_cost_list.Add(temp);
                }
            }
            else if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE || activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_CHARGE)
            {
                List<table.ActivityChargeConfigRecord> list = GetChargeConfigRecord();
                for (int i = 0; i < list.Count; ++i)
                {
                    ActivityCost temp = new ActivityCost();
                    temp.activity_counters = activity_counters;
                    temp.charge_config_record = list[i];
                    activity_cost_list.Add(temp);
                }
            }
            container_scroll_view.SetDataList(activity_cost_list, 0);
        }
        /// <summary>
        /// Finds the ActivityCostItem above the clicked object and, when it is valid, sends
        /// activity command 0 carrying the tier's config index as the only parameter; nothing is
        /// sent without an adapter.
        /// </summary>
        void GetRewardClick(GameObject go)
        {
            if (go == null) return;
            var cost_item = go.transform.GetComponentInParent<ActivityCostItem>();
            if (cost_item != null && cost_item.Valid == true)
            {
                List<long> init_params = new List<long>();
                if (cost_item.Data.pay_config_record != null)
                {
                    init_params.Add(cost_item.Data.pay_config_record.index);
                    if (activity_adapter != null)
                    {
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_adapter.Record.id, 0, init_params);
                    }
                }
                else if (cost_item.Data.charge_config_record != null)
                {
                    init_params.Add(cost_item.Data.charge_config_record.index);
                    if (activity_adapter != null)
                    {
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_adapter.Record.id, 0, init_params);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the charge panel only while the activity is open, in the AS_START state and
        /// displayed; otherwise shows the can_not_buy_tips notice and, if ActivityNormalPanel is
        /// visible, sends it back to its default view.
        /// </summary>
        void ChargeClick(GameObject go)
        {
            if (activity_adapter.Info.open == true
                && activity_adapter.ActivityState() == proto.ActivityStateFlag.AS_START 
                && activity_adapter.Info.display == true)
            {
                UserManager.Instance.OpenChangePanel();
            }
            else
            {
                UIManager.Instance.Notice(Locale.Text.can_not_buy_tips);
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
                {
                    var panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                    if (panel != null)
                    {
                        panel.OpenDefault();
                    }
                }
            }
        }
        /// <summary>
        /// Keeps pay records whose id is 0 for the everyday activity or 1 for the someday activity,
        /// in table order; any other activity id yields an empty list.
        /// </summary>
        List<table.ActivityPayConfigRecord> GetPayConfigRecord()
        {
            List<table.ActivityPayConfigRecord> list = new List<table.ActivityPayConfigRecord>(); 
            if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_PAY)
            {
                for (int i = 0; i < activity_pay_config_records.Count; ++i)
                {
                    if (activity_pay_config_records[i].id == 0)
                    {
                        list.Add(activity_pay_config_records[i]);
                    }
                }
            }
            else if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_PAY)
            {
                for (int i = 0; i < activity_pay_config_records.Count; ++i)
                {
                    if (activity_pay_config_records[i].id == 1)
                    {
                        list.Add(activity_pay_config_records[i]);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same filter over the charge table: id 0 for everyday charge, 1 for someday charge.
        /// </summary>
        List<table.ActivityChargeConfigRecord> GetChargeConfigRecord()
        {
            List<table.ActivityChargeConfigRecord> list = new List<table.ActivityChargeConfigRecord>();
            if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_EVERYDAY_CHARGE)
            {
                for (int i = 0; i < activity_charge_confige_records.Count; ++i)
                {
                    if (activity_charge_confige_records[i].id == 0)
                    {
                        list.Add(activity_charge_confige_records[i]);
                    }
                }
            }
            else if (activity_id == (int)table.ActivityIDDefine.ACTIVITY_ID_SOMEDAY_CHARGE)
            {
                for (int i = 0; i < activity_charge_confige_records.Count; ++i)
                {
                    if (activity_charge_confige_records[i].id == 1)
                    {
                        list.Add(activity_charge_confige_records[i]);
                    }
                }
            }
            return list;
        }
    }
}
