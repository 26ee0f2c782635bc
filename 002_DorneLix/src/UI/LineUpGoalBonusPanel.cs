/*
 * A panel listing lineup addition records in two tabs, indexed by filter id 0 and 1. SetBasicData,
 * run from OnVisible once a proxy exists, builds one list per filter from the table and writes the
 * achieved count. UpdateInfo, run by Open and by tab clicks, hides all slots, reuses or creates
 * one slot per record keyed by record_key, binds it, sets its achieved flag and repositions the
 * view. UpdateInfo indexes the lists that SetBasicData builds, so they must exist before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix;
using DorneLix.Table;
using UnityEngine;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    internal sealed class LineUpGoalBonusPanel : Panel
    {
        private enum SelectType
        {
            WAKE = 0,
            FATE = 1
        }
        public ContainerTabGroup script_filter_group;
        public ContainerScrollView container_scroll_view;
        public UIButton script_btn_close;
        public UnityEngine.Transform script_can_scroll_flag;
        public UnityEngine.GameObject obj_slot_lineup_goal_bonus_item;
        public UILabel lb_active_num;

        private LineUpProxy lineup_proxy_;

        /// <summary>
        /// One list per filter id; the entries stay null until SetBasicData fills them.
        /// </summary>
        private List<LineupAdditionRecord>[] line_up_addition_record_list = new List<LineupAdditionRecord>[2];
        /// <summary>
        /// Slots count as achieved by membership in this list, checked with Contains.
        /// </summary>
        private List<LineupAdditionRecord> achieve_addtions = new List<LineupAdditionRecord>();

        protected override void OnEventSetup()
        {
            script_filter_group.Init<RadioBtnFilter>(true);
            script_filter_group.ElementClick = this.OnFilterButtonClick;
            container_scroll_view.Init(obj_slot_lineup_goal_bonus_item, 1.0f, 0.0f, 0.0f);
            container_scroll_view.SetCanScrollFlag(script_can_scroll_flag);
            UIEventListener.Get(script_btn_close.gameObject).onClick = (GameObject go) => { Close(); };

        }


        public void Open(LineUpProxy lineup_proxy)
        {
            lineup_proxy_ = lineup_proxy;
            Show = true;
            container_scroll_view.gameObject.SetActive(true);
            script_filter_group.gameObject.SetActive(true);
            // The first tab is selected before UpdateInfo reads the selected filter.
            script_filter_group.SelectBtn(0);

            UpdateInfo();
        }

        protected override void OnVisible()
        {
            // Without a proxy from Open, no lists are built.
            if (lineup_proxy_ == null) {
                return;
            }

            SetBasicData();
        }

        public void Close()
        {
            Show = false;
        }

        /// <summary>
        /// 筛选
        /// </summary>
        private void OnFilterButtonClick(GameObject go)
        {
            // A null sender is ignored.
            if (go != null)
            {
                UpdateInfo();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void UpdateInfo()
        {
            // Nothing is rebuilt while the panel is hidden.
            if(!Show){
                return;
            }
            container_scroll_view.HideAll();
            // FilterId is used directly as an index into the two-element array, so it must be 0 or
            // 1.
            int filter_index = script_filter_group.GetSelectedBtn<RadioBtnFilter>().FilterId;
            int show_num = 0;
            for (int i = 0; i < line_up_addition_record_list[filter_index].Count; i++) {
                var record = line_up_addition_record_list[filter_index][i];
                if(record != null){
                    // Slots are keyed by the record_key string, so reopening a tab reuses earlier
                    // slots instead of creating new ones.
                    var slot = container_scroll_view.GetElement<LineUpGoalBonusItem>(record.record_key.ToString());        
                    if (slot == null) {
                                   slot = container_scroll_view.NewElement<LineUpGoalBonusItem>(record.record_key.ToString());
                    }
                    slot.BindData(record);
                    bool achieve =  achieve_addtions.Contains(record);
                    slot.AchieveFlag = achieve;
                    // D12 zero-pads the key, so 42 becomes slot000000000042 and the names sort in
                    // key order.
                    slot.name = string.Format("slot{0:D12}", record.record_key);
                    ++show_num;
                }
            }
            container_scroll_view.Reposition(true, true);
        }

        /// <summary>
        /// For each filter, probes get_map_key(index, filter) from index 0 upward until a lookup
        /// returns null, so a gap ends the list; for example, records at indices 0, 1 and 2 give
        /// three entries and the lookup of 3 stops the scan.
        /// </summary>
        private void SetBasicData(){
            int achieve_num = 0;
            {
                int index = 0;
                int filter = 1;
                var list = new List<LineupAdditionRecord>();
                var record = TableManager.Instance.line_up_addition_.GetRecord(LineupAdditionMeta.get_map_key(index++, filter));
                while (record != null) {
                    list.Add(record);
                    if(achieve_addtions.Contains(record)){
                        achieve_num++;
                    }
                    record = TableManager.Instance.line_up_addition_.GetRecord(LineupAdditionMeta.get_map_key(index++, filter));
                }
                line_up_addition_record_list[filter] = list;
            }
            {
                int index = 0;
                int filter = 0;
                var list = new List<LineupAdditionRecord>();
                var record = TableManager.Instance.line_up_addition_.GetRecord(LineupAdditionMeta.get_map_key(index++, filter));
                while (record != null) {
                    list.Add(record);
                    if(achieve_addtions.Contains(record)){
                        achieve_num++;
                    }
                    record = TableManager.Instance.line_up_addition_.GetRecord(LineupAdditionMeta.get_map_key(index++, filter));
                }
                line_up_addition_record_list[filter] = list;

            }
            // The total counts achieved records across both filters, not only the selected tab.
            lb_active_num.text =  achieve_num.ToString();
        }

    }

}
