/*
 * Runs the gold-mine page, hard-wired to activity 36: a one-time diamond purchase, gated by a
 * minimum VIP level and a diamond price from the global table, unlocks diamond rewards that are
 * claimed one by one. OnStart has to run first, because it loads those global records and records
 * whether counters[1] already shows a purchase. OnRefresh redraws from the activity's counters,
 * opens the success tip only when a purchase appears after that, and builds one row per
 * gold_mine_get_diamond record. Buying sends command 0, and claiming sends command 1 with the
 * reward record id.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class ActivityGoldMinePage : ActivityNormalCSharp
    {
        public UILabel int_diamond_num;
        public UILabel out_diamond_num;
        public UILabel vip_can_buy;
        public UISlider buy_slider;
        public UILabel buy_label;
        public GameObject buy_btn;
        public GameObject buy_btn_red;
        public GameObject buy_yet;
        public ContainerScrollView container_scroll_view;
        public Transform flag;
        public GameObject get_award_item;
        int next_get_id = 0;
        private GlobalRecord vip_level_record;//等级
        private GlobalRecord diamond_num_record;//花费
        /// <summary>
        /// Its first int is the reward id limit that OnRefresh compares with the next claimable id.
        /// </summary>
        private GlobalRecord get_award_int_times_id;
        public GameObject buy_success_tips;
        public GameObject buy_siccess_tips_box;
        private bool has_buy = false;
        public override void OnStart()
        {
            buy_success_tips.gameObject.SetActive(false);
            container_scroll_view.script_view.panel.depth = transform.parent.GetComponent<UIPanel>().depth + 3;
            buy_success_tips.GetComponent<UIPanel>().depth = transform.parent.GetComponent<UIPanel>().depth + 4;
            UIEventListener.Get(buy_btn).onClick += OnBuyBtnClick;
            UIEventListener.Get(buy_siccess_tips_box).onClick += OnTipsClose;
            container_scroll_view.Init(get_award_item, 1, 0, 0);
            container_scroll_view.SetCanScrollFlag(flag);
            vip_level_record = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_MIN_VIP_LEVEL");
            diamond_num_record = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_NEED_DIAMOND_NUM");
            get_award_int_times_id = TableManager.Instance.global_.GetRecord("G_GOLD_MINE_ID_LIMIT");
            // Baseline purchase state: a positive counters[1] counts as bought, so the success tip
            // in OnRefresh opens only for a purchase seen after this.
            has_buy = ActivityManager.Instance.Activities[36].Info.counters[1] > 0;
        }
        void OnTipsClose(GameObject go)
        {
            buy_success_tips.SetActive(false);
        }
        /// <summary>
        /// Both records must exist. A player at or above the VIP level buys when holding the price
        /// in diamonds, otherwise IsDiamondEnough gets the price; below the level a popup names the
        /// needed level and offers cancel or recharge.
        /// </summary>
        void OnBuyBtnClick(GameObject go)
        {
            if (vip_level_record == null)
            {
                return;
            }
            if (diamond_num_record == null)
            {
                return;
            }
            if (UserManager.Instance.DynamicInfo.vip_level >= vip_level_record.r_int[0])
            {
                
                if (diamond_num_record == null)
                {
                    return;
                }
                if (UserManager.Instance.DynamicInfo.diamond >= diamond_num_record.r_int[0])
                {
                    proto.ActivityCommand command = new proto.ActivityCommand();
                    command.cmd_id = 0;
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(36, command, true); 
                }
                else 
                {
                    UserManager.Instance.IsDiamondEnough(diamond_num_record.r_int[0]);
                }
            }
            else
            {
                List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
                list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, OnCancelButtonClick, true));
                list.Add(new PopupWindowPanel.BtnSetup(Locale.Text.D_SYSTEM_BUY_DIAMOND, OnRechargeBtnClick, true));
                UIManager.Instance.PopupWindow(null, string.Format(Locale.Text.gold_main_vip_level_not_enough_tips, vip_level_record.r_int[0]), list);
            }
        }
        public void OnCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        void OnRechargeBtnClick(GameObject go)
        {
            UserManager.Instance.OpenChangePanel();
        }
        public override void OnRefresh()
		{
            var activity = (ActivityAdapterGoldMine)ActivityManager.Instance.GetActivity(36);
            if (activity == null) return;
            // has_buy only moves from false to true here, so the tip opens once, on the refresh
            // that first sees the purchase.
            if (ActivityManager.Instance.Activities[36].Info.counters[1] > 0)
            {
                if (has_buy == false)
                {
                    buy_success_tips.gameObject.SetActive(true);
                }
                else
                {
                    buy_success_tips.gameObject.SetActive(false);
                }
                has_buy = true;
            }
            // When the activity is not displayed the whole page hides before anything is drawn.
            if(ActivityManager.Instance.Activities[36].Info.display == false)
            {
                gameObject.SetActive(false);
                return;
            }
            buy_btn.SetActive(!has_buy);
            buy_yet.SetActive(has_buy);
            buy_btn_red.gameObject.SetActive(false);
            // The red dot marks the buy button when not yet bought and the player meets both the
            // VIP level and the price.
            if (has_buy == false && activity.Info.counters[1] <= 0 
                && UserManager.Instance.DynamicInfo.vip_level >=  vip_level_record.r_int[0]
                   && UserManager.Instance.DynamicInfo.diamond >= diamond_num_record.r_int[0])
            {
                buy_btn_red.gameObject.SetActive(true);
            }
            if (vip_level_record == null) { return; }
            vip_can_buy.text = string.Format(Locale.Text.activity_gold_main_need_vip_level, vip_level_record.r_int[0]);
            if (diamond_num_record == null) { return; }
            int_diamond_num.text = diamond_num_record.r_int[0].ToString();
            int total_get_num = 0;
            // counters[0] is the id of the next reward to claim; records with lower ids count as
            // claimed and add to already_get_diamond.
            next_get_id = ActivityManager.Instance.Activities[36].Info.counters[0];
            int already_get_diamond = 0;
            container_scroll_view.HideAll();
            List<GoldMineGetDiamondRecord> record_list = TableManager.Instance.gold_mine_get_diamond_.RecordList;
            for (int i = 0; i < record_list.Count; ++i)
            {
                if (record_list[i].id < next_get_id)
                {
                    already_get_diamond += record_list[i].can_get_diamond_num;
                }
                total_get_num += record_list[i].can_get_diamond_num;
                // Rows are looked up by their loop index as key and created only when absent, so
                // repeated refreshes reuse them.
                GoldmineItem temp = container_scroll_view.GetElement<GoldmineItem>("" + i);
                if (temp == null)
                {
                    temp = container_scroll_view.NewElement<GoldmineItem>("" + i);
                }

                // Once bought, ids below the next id are claimed. The next id is claimable now if
                // the player level reaches need_level, or claimable tomorrow when that id is above
                // the limit and Info.times is positive. Everything else, and every row before
                // buying, is not claimable.
                if (has_buy == true)
                {
                    if (record_list[i].id < next_get_id)
                        temp.get_type = GoldMineAward.get_yet;
                    else if (record_list[i].need_level <= UserManager.Instance.DynamicInfo.level && record_list[i].id == next_get_id )
                    {
                        if (next_get_id > get_award_int_times_id.r_int[0] && ActivityManager.Instance.Activities[36].Info.times > 0)
                        {
                            temp.get_type = GoldMineAward.can_get_tomorrow;
                        }
                        else
                        {
                            temp.get_type = GoldMineAward.can_get_now;
                        }
                    }
                    else
                    {
                        temp.get_type = GoldMineAward.can_not_get;
                    }
                }
                else
                {
                    temp.get_type = GoldMineAward.can_not_get;
                }
                temp.GetBtnClick = GetAwardbtnClick;
                temp.GetBtnGrayClick = GetAwardGrayClick;
                temp.BindData(record_list[i]);
                // Zero-padded names keep string order equal to index order, e.g. 009 before 010.
                temp.name = string.Format("{0:D3}", i);
            }
            container_scroll_view.Reposition();
            out_diamond_num.text = total_get_num.ToString();
            // Fraction of diamonds claimed; the two 0.001 factors cancel, e.g. 300 of 1200 gives
            // 0.25 and the label reads 300/1200.
            buy_slider.value = (float)((already_get_diamond * 0.001) / (total_get_num * 0.001));
            buy_label.text = already_get_diamond + "/" + total_get_num;
           

        }
        /// <summary>
        /// Claims a reward only after buying and when the player level reaches the row's
        /// need_level, sending command 1 with the record id; otherwise a notice explains which
        /// condition failed.
        /// </summary>
        void GetAwardbtnClick(GameObject go)
        {
            if (has_buy == true)
            {
                GoldmineItem goldmine = go.GetComponentInParent<GoldmineItem>();
                if (goldmine != null)
                {
                    if (UserManager.Instance.DynamicInfo.level >= goldmine.gold_mine_get_diamond_record.need_level)
                    {
                        proto.ActivityCommand command = new proto.ActivityCommand();
                        command.cmd_id = 1;
                        command.cmd_params.Add(goldmine.gold_mine_get_diamond_record.id);
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(36, command, true); 
                    }
                    else
                    {
                        UIManager.Instance.Notice(string.Format(Locale.Text.gold_main_level_not_enough_tips, goldmine.gold_mine_get_diamond_record.need_level));
                    }
                }
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_GOLDMINE_TIPS03"));
            }
        }

        /// <summary>
        /// Greyed rows react only before purchase, repeating the not-bought notice.
        /// </summary>
        void GetAwardGrayClick(GameObject go)
        {
            if (has_buy == false)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_GOLDMINE_TIPS03"));
            }
        }
    }
}
