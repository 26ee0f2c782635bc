/*
 * Runs a flash-sale shop page inside ActivityNormalPanel: it shows gold and diamond balances, lays
 * out store items in rows of three, and handles buying, paid refreshes and a refresh countdown.
 * OnStart resolves the selected activity, registers refreshGoldNum for diamond and money changes
 * and OnRefresh for activity changes, then sets up the scroll view; if the panel or adapter is
 * missing it stops before any of that. OnRefresh loads the activity counters that the refresh
 * button, its confirm handler and CountDown read later, so it has to run before them. Buying sends
 * activity command 0 and refreshing sends command 1.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class ActivityFlashSalePage : ActivityNormalCSharp
    {
        public UILabel activity_time;
        public GameObject recharge_btn;
        public UILabel gold_num;
        public UILabel diamond_num;
        public UILabel time_refresh;
        public GameObject refresh_btn;
        public ContainerScrollView container_scroll_view;
        public GridAward grid_award_temp;
        public GameObject slot_temp;
        public Transform flag;

        /// <summary>
        /// Seconds left until the next refresh, recomputed on each CountDown tick.
        /// </summary>
        private long delta_time = 0;
        private int activity_id = 0;

        private ActivityAdapter adapter_;
        private List<int> activity_counters;
        private bool is_not_refresh = false;

        public override void OnStart()
        {
            ActivityNormalPanel panel_ = UIManager.Instance.GetPanel<ActivityNormalPanel>();
			if(panel_ == null){
				return;
			}
            activity_id = panel_.GetSelectActivityId();
			
			adapter_ = ActivityManager.Instance.GetActivity((uint)activity_id);
			if(adapter_ == null){
				return;
			}
            UIManager.Instance.diamondNotifyer.Register(panel_,refreshGoldNum);
            UIManager.Instance.moneyNotifyer.Register(panel_,refreshGoldNum);
            UIManager.Instance.activityNotifyer.Register(panel_,OnRefresh);
			
			container_scroll_view.Init(slot_temp,1,0);
			container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
			container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
			container_scroll_view.SetInfiniteMode ();
            container_scroll_view.SetCanScrollFlag(flag);
            // The scroll panel's depth sits 3 above the parent panel, and the flag panel then adds
            // that depth to its own.
            container_scroll_view.script_view.panel.depth = transform.parent.GetComponent<UIPanel>().depth + 3;
            flag.GetComponent<UIPanel>().depth += container_scroll_view.script_view.panel.depth;
            UIEventListener.Get(recharge_btn).onClick += OnExchargeClick;
            UIEventListener.Get(refresh_btn).onClick += OnRefreshButtonClick;
            activity_time.text = StringTable.getValue(adapter_.Record.time_desc);
        }

        void OnRefreshButtonClick(GameObject go)
        {
            if (adapter_ == null) return;
            if (adapter_.StoreConfigRecord == null) return;
            // counters[0] indexes refresh_diamond, so each refresh asks the next price; once it
            // reaches the list length the button does nothing. E.g. with prices [10, 20] and
            // counters[0] = 1, the popup asks for 20.
            int button_click_index = activity_counters[0];
            if (button_click_index < adapter_.StoreConfigRecord.refresh_diamond.Count)
            {
                List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
                list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, OnCancelClick));
                list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, SendRefreshMSG));
                UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_ACTIVITY_DJRM_TIPS01"), adapter_.StoreConfigRecord.refresh_diamond[button_click_index], button_click_index), list);
            }
        }
        void OnCancelClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        void SendRefreshMSG(GameObject go)
        {
            // Reads the same counter as the popup, so the checked price matches the one shown;
            // with enough diamonds it sends command 1 with no parameters, otherwise it hands the
            // price to IsDiamondEnough.
            int button_click_index = activity_counters[0];
            if (UserManager.Instance.DynamicInfo.diamond >= adapter_.StoreConfigRecord.refresh_diamond[button_click_index])
            {
                List<long> init_params = new List<long>();
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(adapter_.Record.id, 1, init_params);
                
            }
            else
            {
                UserManager.Instance.IsDiamondEnough(adapter_.StoreConfigRecord.refresh_diamond[button_click_index]);
            }
        }
        /// <summary>
        /// Each new slot row gets the award prefab and routes its buy buttons to OnBuyClick.
        /// </summary>
        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFlashSaleRoot grid_award_item = (SlotFlashSaleRoot)element;
			if(grid_award_item != null){
				grid_award_item.SetupPrefabGameObject(grid_award_temp.gameObject);
				grid_award_item.BtnClick = OnBuyClick;
        }
        }

        int SortMaterial(object left, object right)
        {
            List<FlashSaleAdapter> left_data = left as List<FlashSaleAdapter>;
            List<FlashSaleAdapter> right_data = right as List<FlashSaleAdapter>;
            string left_sort = SlotName(left_data);
            string right_sort = SlotName(right_data);
            return left_sort.CompareTo(right_sort);
        }
        /// <summary>
        /// Sums the goods indices of a row and adds 9999 for each of the three places left empty,
        /// formatted to at least 5 digits; e.g. [0,1,2] gives 00003, [3,4,5] gives 00012, and a row
        /// holding only 6 gives 20004, so a short last row sorts last.
        /// </summary>
        string SlotName(List<FlashSaleAdapter> records)
        {
            int order = 0;
            for (int i = 0; i < records.Count; ++i)
            {
                order += records[i].goods_index;
            }
            for (int i = 0; i < 3 - records.Count; ++i)
            {
                order += 9999;
            }

            return order.ToString("d5");
        }

        /// <summary>
        /// Called by name through InvokeRepeating every 0.1 s, so renaming it stops the timer.
        /// counters[1] becomes the next refresh time and the remainder shows as minutes and
        /// seconds, e.g. 125 s shows 2 and 5; once past that time it shows 0 and 0.
        /// </summary>
        void CountDown()
        {
            var time_now = GameClock.now;
            var dt_last = GameClock.ToDateTime(activity_counters[1]);
            System.TimeSpan ts = dt_last - time_now;
            delta_time = (long)ts.TotalSeconds;
            if (delta_time > 0)
            {
                time_refresh.text = string.Format(Locale.Text.goblin_merchant_time_late, delta_time / 60, delta_time % 60);
            }
            else
            {
                time_refresh.text = string.Format(Locale.Text.goblin_merchant_time_late, 0, 0);
            }
        }
        public void refreshGoldNum()
        {
            gold_num.text = UserManager.Instance.DynamicInfo.gold.ToString();
            diamond_num.text = UserManager.Instance.DynamicInfo.diamond.ToString();
        }

        void RefreshNeedDiamond()
        {
            if (adapter_ == null) return;
            if (adapter_.StoreConfigRecord == null) return;
            // With reset_daily_24 at 0, refresh type 1 shows only the timer, 2 only the button, 3
            // both, any other value neither; IsInvoking keeps the countdown from being scheduled
            // twice. Otherwise the button hides and the label shows fixed next-refresh text.
            if (adapter_.StoreConfigRecord.reset_daily_24 == 0)
            {
                int refresh_type = adapter_.StoreConfigRecord.refresh;
                time_refresh.gameObject.SetActive(refresh_type == 1 
                    || refresh_type == 3);
                refresh_btn.gameObject.SetActive(
                    refresh_type == 2
                    || refresh_type == 3);
                if (time_refresh.gameObject.activeSelf == true)
                {
                    if (IsInvoking() == false) InvokeRepeating("CountDown", 0.1f, 0.1f);
                }
            }
            else
            {
                refresh_btn.gameObject.SetActive(false);
                time_refresh.text = Locale.Text.flash_sale_next_refresh_24;
            }
        }
        public override void OnRefresh()
		{
            if (gameObject == null) return;
            if (gameObject.activeSelf == true)
            {
                var panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                if (panel == null)
                {
                    return;
                }

                activity_id = panel.GetSelectActivityId();
                adapter_ = ActivityManager.Instance.GetActivity((uint)activity_id);
                if (adapter_ == null)
                {
                    return;
                }
                if (adapter_.Info == null)
                {
                    return;
                }
                activity_counters = adapter_.Info.counters;
                // The first look at each activity id is recorded in UserManager and triggers one
                // tab refresh; later refreshes skip it.
                if (UserManager.Instance.flash_sale_activity_looked.ContainsKey(activity_id))
                {
                    if (UserManager.Instance.flash_sale_activity_looked[activity_id] == false)
                    {
                        UserManager.Instance.flash_sale_activity_looked[activity_id] = true;
                        panel.RefreshTab(false, false);
                    }
                }
                else
                {
                    UserManager.Instance.flash_sale_activity_looked.Add(activity_id, true);
                    panel.RefreshTab(false, false);
                }

                refreshGoldNum();
                RefreshNeedDiamond();
                container_scroll_view.HideAll();
                List<object> data = new List<object>();
                List<FlashSaleAdapter> item = null;
                // Packs store items into rows of three: a new list starts at every multiple of 3
                // and is added when full or at the last item, e.g. 7 items give [0,1,2], [3,4,5],
                // [6].
                for (int i = 0; i < adapter_.StoreConfigRecord.items.Count; ++i)
                {
                    FlashSaleAdapter temp = new FlashSaleAdapter();
                    if (i % 3 == 0)
                    {
                        item = new List<FlashSaleAdapter>();
                    }

                    temp.goods_index = i;
                    temp.StoreItem = adapter_.StoreConfigRecord.items[i];

                    item?.Add(temp);
                    if (item != null)
                    {
                        if (i % 3 == 2 || i == adapter_.StoreConfigRecord.items.Count - 1)
                        {
                            data.Add(item);
                        }
                    }
                }

                container_scroll_view.SetDataList(data, 0);
            }
        }
        void OnExchargeClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }
        /// <summary>
        /// Needs a valid SlotFlashSaleItem whose award allows clicks, otherwise shows a notice; the
        /// purchase request is command 0 with the item's goods index.
        /// </summary>
        void OnBuyClick(GameObject go)
        {
            if (go == null) return;
            var flash_sale_item = go.transform.GetComponentInParent<SlotFlashSaleItem>();
            if (flash_sale_item != null && flash_sale_item.Valid == true)
            {
                if (flash_sale_item.grid_award_item == null || flash_sale_item.grid_award_item.award_can_click == false)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
                    return;
                }
                List<long> init_params = new List<long>();
                init_params.Add(flash_sale_item.StoreItemData.goods_index);
                if (adapter_ == null) return;

                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(adapter_.Record.id, 0, init_params);
            }

        }
    }
}
