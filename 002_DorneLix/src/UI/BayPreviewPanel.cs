/*
 * Lists the treasure bay levels the player can start and carries out the row buttons. RefreshData
 * runs on open and whenever the prop notifier fires. It shows runs used against the VIP limit and
 * binds one BayPreviewItem per level record, skipping special levels whose key prop the player
 * lacks. The select button stores the row and shows a confirm popup whose go button uses the key
 * prop, while the compose and get buttons use the first matching fragment. PropItemUse is the
 * shared step that checks the level and sends the use request.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Timing;
using DorneLix.Error;
using DorneLix.Network;
using proto;
using table;

namespace DorneLix.UI {
    public class BayPreviewPanel : Panel {

        public UILabel times;
        public ContainerScrollView container_scroll_view;
        public GameObject temp;
        public GridAward grid_award;
        private List<table.TreasureBayLevelRecord> treasure_bay_level_records;
        private table.GlobalRecord global_record;
        /// <summary>
        /// Level ids from G_TBAY_SPECIAL_ID; stays null when that global record is missing.
        /// </summary>
        private List<int> special_bay_ids;
        /// <summary>
        /// Row chosen in SelectClick and read later by OnGoClick.
        /// </summary>
        private BayPreviewItem bay_preview_item_select = null;
        protected override void OnEventSetup() {
            // Prop changes rerun RefreshData, so counts and buttons follow the bag.
            UIManager.Instance.propNotifyer.Register(this, RefreshData);
            container_scroll_view.Init(temp, 1f, 0, 0);

            this.treasure_bay_level_records = TableManager.Instance.treasure_bay_level_.RecordList;
            this.global_record = TableManager.Instance.global_.GetRecord("G_TBAY_SPECIAL_ID");
            if (this.global_record != null) {
                this.special_bay_ids = this.global_record.r_int;
            }
        }
        public void Open() {
            Show = true;

            RefreshData();
        }
        public void RefreshData() {
            int curTimes = ActivityManager.Instance.TBayInfo.open_times;
            int maxTimes = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.TreasureBay);
            this.times.text = string.Format(Text.activity_rum_times_string, curTimes, maxTimes);
            // Rows are hidden first and only rows bound below are shown again, so skipped special
            // levels drop out.
            this.container_scroll_view.HideAll();
            for (int i = 0; i < this.treasure_bay_level_records.Count; i++) {
                bool isSpecial = false;
                if (this.special_bay_ids.Contains(this.treasure_bay_level_records[i].id)) {
                    isSpecial = true;
                    if (ItemManager.Instance.GetPropItemCountByID(this.treasure_bay_level_records[i].need_prop_id) <= 0) {
                        continue;
                    }
                }
                // Elements are keyed by the record's index, so a row is reused across refreshes
                // rather than created again.
                var item = container_scroll_view.GetElement<BayPreviewItem>(i.ToString());
                if (item == null) {
                    item = container_scroll_view.NewElement<BayPreviewItem>(i.ToString());
                }
                item.grid_award_temp = this.grid_award;
                item.BindData(this.treasure_bay_level_records[i]);
                item.GoToCompond = CompondClick;
                item.GoToSelect = SelectClick;
                item.GoToGet = GetClick;
                // The name is the special flag, then "item", then the id: for example 0item12 for
                // special level 12 and 1item12 otherwise.
                item.name = (isSpecial?0:1) + "item"+ this.treasure_bay_level_records[i].id;
            }
            container_scroll_view.Reposition(true, true);
        }
        void CompondClick(GameObject go) {
            BayPreviewItem item = go.GetComponentInParent<BayPreviewItem>();
            if (item != null) {
                PropItemAdapter adapter = null;
                // Takes the first valid, unremoved fragment whose id is the level's fragment id;
                // nothing happens when none is found.
                foreach (PropItemAdapter adp in ItemManager.Instance.Props.Values) {
                    if (adp != null && adp.Valid && !adp.Info.remove_flag
                       && adp.Record != null && adp.IsItemFrag &&
                       adp.Record.id == item.treasure_bay_level_record.need_prop_frag_id) {
                        adapter = adp; PropItemUse(adapter);
                        break;
                    }
                }
            }
        }
        void SelectClick(GameObject go) {
            BayPreviewItem item = go.GetComponentInParent<BayPreviewItem>();
            if (item != null) {
                bay_preview_item_select = item;
                List<PopupWindowPanel.BtnSetup> l = new List<PopupWindowPanel.BtnSetup>();
                l.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel,OnCancelClick,true));
                l.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_go,OnGoClick,true));

                // The popup text names the selected level; Cancel closes the popup and go calls
                // OnGoClick.
                UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Locale.Text.bay_tips, StringTable.getValue(item.treasure_bay_level_record.name)), l);
            }
        }
        void OnGoClick(GameObject go) {
            if (bay_preview_item_select != null) {
                // The count is checked again, since the bag may have changed after the popup
                // opened.
                if (ItemManager.Instance.GetPropItemCountByID(bay_preview_item_select.treasure_bay_level_record.need_prop_id) > 0) {

                    PropItemAdapter adapter = null;
                    foreach (PropItemAdapter adp in ItemManager.Instance.Props.Values) {
                        // Unlike the fragment searches, any matching prop qualifies here, fragment
                        // or not.
                        if (adp != null && adp.Valid && !adp.Info.remove_flag
                           && adp.Record != null && 
                           adp.Record.id == bay_preview_item_select.treasure_bay_level_record.need_prop_id) {
                            adapter = adp; PropItemUse(adapter);
                            break;
                        }
                    }
                }
                else {
                    UIManager.Instance.Notice(string.Format(Text.bay_bag_has_not_prop, UICommon.GetAwardName(4, bay_preview_item_select.treasure_bay_level_record.need_prop_id)));
                }
            }
        }
        void OnCancelClick(GameObject go) {
            DorneLix.UI.UIManager.Instance.ClosePopupWindow();
        }
        void GetClick(GameObject go) {
            BayPreviewItem item = go.GetComponentInParent<BayPreviewItem>();
            if (item != null) {
                PropItemAdapter adapter = null;
                foreach (PropItemAdapter adp in ItemManager.Instance.Props.Values) {
                    if (adp != null && adp.Valid && !adp.Info.remove_flag
                       && adp.Record != null && adp.IsItemFrag &&
                       adp.Record.id == item.treasure_bay_level_record.need_prop_frag_id) {
                        adapter = adp; PropItemUse(adapter);
                        break;
                    }
                }
                if (adapter == null) {
                    // When no usable fragment is in the bag, the not-enough panel opens for the
                    // fragment id.
                    DorneLix.UI.UIManager.Instance.OpenNeedNotEnoughPanel(item.treasure_bay_level_record.need_prop_frag_id, AwardType.Item);
                }
            }
        }
        public static bool PropItemUse(PropItemAdapter adapter) {
            if (adapter == null)
                return false;

            // Too low a level shows a notice with the required level and sends nothing.
            if (adapter.Record.use_level > UserManager.Instance.DynamicInfo.level) {
                DorneLix.UI.UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_BAG_TIPS011"), adapter.Record.use_level));
                return false;
            }

            // The use request goes out only for props aimed at the user whose type is not 3, with
            // the prop's grid index and a count of 1; other props are passed over without a
            // notice.
            if (adapter.Record.use_target == (int)ItemEnum.UseTarget.PROP_USE_TARGET_USER && adapter.Record.type != 3) {
                List<uint> indexs = new List<uint>();
                indexs.Add(adapter.Info.grid_index);
                ItemManager.Send_MSG_CS_PropItemOper(proto.PropItemOperType.Pioper_Use, indexs, 1, null);
            }

            return false;
        }
    }
}
