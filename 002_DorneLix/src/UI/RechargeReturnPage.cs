/*
 * Shows the recharge-return activity in one of two modes: a recharge page that previews the return
 * on the current total, or a claim page that splits the return into seven daily awards. OnStart
 * wires both buttons, sets up the scroll view and reads the server switch and the table global
 * once. Each OnRefresh calls FreshData, which picks the mode from those two values, fills the
 * matching page through SetData and sets button visibility from the activity's two counters.
 * Button clicks go through the same mode choice and then either open the recharge panel or send
 * claim command 0.
 */
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class RechargeReturnPage : ActivityNormalCSharp
    {
        public GameObject btn_recharge;
        public GameObject btn_already_get;

        public GameObject recharge_page;
        public GameObject obj_pre_obt_title;
        public GameObject obj_obt_title;
        public GameObject obj_pre_obj_content;
        public GameObject obj_obj_content;
        public UILabel lb_vip_exp;
        public UILabel lb_btn_name;
        public UILabel lb_recharge_now;
        public UILabel lb_recharge_in_return;
        public UILabel lb_diamond_title_now;
        public UILabel lb_diamond_title_return;
        public GameObject obj_tips_1;
        public GameObject obj_tips_2;

        public GameObject obj_get_award_page;
        public UILabel lb_get_diamond_num;
        public UILabel lb_get_vip_exp_num;
        public UILabel lb_get_diamond_num_2;
        public UILabel lb_activity_time_detail;
        public ContainerScrollView container_scroll_view;
        public SlotRechargeReturnItem recharge_return_item;

        private int switch_value;
        private int global_value;

        public override void OnStart()
        {
            UIEventListener.Get(btn_recharge).onClick = RechargeClick;
            UIEventListener.Get(btn_already_get).onClick = RechargeClick;

            container_scroll_view.Init(recharge_return_item.gameObject);
            // The scroll panel's depth is the parent panel's plus 3, so the list draws over the
            // page.
            container_scroll_view.script_view.GetComponent<UIPanel>().depth = transform.parent.GetComponent<UIPanel>().depth + 3;

            // Both values are read only here, so later changes to them take effect only after
            // another OnStart.
            switch_value = UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.ACTIVITY_RETURN_STATE);
            global_value = TableManager.Instance.GetGlobalInt("G_CHARGE_RETURN_STATE");
        }

        public override void OnRefresh()
        {
            FreshData();
        }

        void FreshData()
        {
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_CHARGE_RETURN);
            if (activity == null)
            {
                return;
            }

            // A switch value of 0 or 1 decides the mode directly, with 1 meaning the claim page. A
            // value of 2 or more defers to the table global: switch 2 with global 1 shows the
            // claim page.
            if (switch_value < 2)
            {
                SetData(switch_value == 1, activity);
            }
            else
            {
                SetData(global_value == 1, activity);
            }

            // FIRST_RECHARGE_STATUS serves as the claimed counter and FIRST_RECHARGE as the
            // claimable counter, as in SetData and the click handlers.
            var already_get_count = activity.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE_STATUS];
            var can_get = activity.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE];

            // With can_get 3 and already 1, only the recharge button shows. With both at 3, only
            // the already-claimed button shows. With can_get 0, only the recharge button shows.
            btn_recharge.SetActive(can_get > already_get_count || can_get == 0);
            btn_already_get.SetActive(already_get_count >= can_get && (can_get != 0 && already_get_count != 0));
        }

        void RechargeClick(GameObject go)
        {
            if (switch_value < 2)
            {
                RechargeOrGetAward(switch_value == 1);
            }
            else
            {
                RechargeOrGetAward(global_value == 1);
            }
        }

        void SetData(bool is_return, ActivityAdapter adapter)
        {
            recharge_page.SetActive(!is_return);
            obj_get_award_page.SetActive(is_return);
            // The 1.5 rate applies only to the first MAX_GEAR_COUNT diamonds, and the rest return
            // one for one. So 30000 charged returns 20000*1.5 + 10000 = 40000, and 10000 returns
            // 15000.
            var return_value = 1.5f;
            if (is_return)
            {
                
                var diamond = adapter.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.TOTAL_RECHARAGE_DIAMOND];
                var return_diamond = diamond > MAX_GEAR_COUNT ?
                    (int)(MAX_GEAR_COUNT * return_value + (diamond - MAX_GEAR_COUNT)) :
                    (int)(diamond * return_value);
                lb_get_diamond_num.text = return_diamond.ToString();
                lb_get_diamond_num_2.text = return_diamond.ToString();
                lb_get_vip_exp_num.text = string.Format(Text.vip_exp, UserManager.Instance.DynamicInfo.total_charge_diamond);
                lb_activity_time_detail.text = Table.StringTable.getValue(adapter.Record.time_desc);

                container_scroll_view.HideAll();
                var already_get_count = adapter.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE_STATUS];
                var can_get = adapter.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE];
                // Seven daily rows keyed "0" to "6", reused when they already exist. Days 0 to 5
                // get return/7 and day 6 gets the remainder, so the total is preserved: 40000
                // gives 5714 per day and 5716 on day 6.
                for (var i = 0; i < 7; i++)
                {
                    var temp_item = container_scroll_view.GetElement<SlotRechargeReturnItem>(i.ToString());
                    if (temp_item == null)
                    {
                        temp_item = container_scroll_view.NewElement<SlotRechargeReturnItem>(i.ToString());
                    }
                    var info = new ReturnItemAdapter();
                    if (i == 6)
                    {
                        info.award_num = return_diamond - ((return_diamond / 7) * 6);
                    }
                    else
                    {
                        info.award_num = return_diamond / 7;
                    }
                    
                    // Each day's state comes from GetFlag with the day index, first on the
                    // claimable counter and then on the claimed counter.
                    if (ActivityManager.Instance.GetFlag(i, can_get))
                    {
                        if (ActivityManager.Instance.GetFlag(i, already_get_count))
                        {
                            info.get_award_type = eGetAward.has_get;
                        }
                        else
                        {
                            info.get_award_type = eGetAward.can_get;
                        }
                    }
                    else
                    {
                        info.get_award_type = eGetAward.can_not_get;
                    }
                    info.day_num = i;

                    temp_item.grid_award.IconClick = OnGetAwardClick;
                    temp_item.BindData(info);
                }
                container_scroll_view.Reposition(true);
            }
            else
            {
                obj_pre_obt_title.SetActive(true);
                obj_obt_title.SetActive(false);
                obj_pre_obj_content.SetActive(true);
                obj_obj_content.SetActive(false);
                obj_tips_1.SetActive(true);
                obj_tips_2.SetActive(false);

                lb_vip_exp.text = UserManager.Instance.DynamicInfo.total_charge_diamond.ToString();
                // Inside this branch is_return is false, so each ternary takes its second text.
                lb_btn_name.text = is_return ? Text.get_award : Text.D_SYSTEM_BUY_DIAMOND_GO;
                lb_diamond_title_now.text = is_return ? Text.activity_charge_return_desc03 : Text.activity_charge_return_desc01;
                lb_diamond_title_return.text = is_return ? Text.activity_charge_return_desc04 : Text.activity_charge_return_desc02;

                var diamond = UserManager.Instance.DynamicInfo.total_charge_diamond;
                lb_recharge_now.text = diamond.ToString();
                // Applies the same return formula as the claim page, here to the current total
                // charge.
                if (diamond <= MAX_GEAR_COUNT)
                {
                    lb_recharge_in_return.text = ((int)(diamond * return_value)).ToString();
                }
                else
                {
                    lb_recharge_in_return.text = ((int)(MAX_GEAR_COUNT * return_value + (diamond - MAX_GEAR_COUNT))).ToString();
                }
            }
        }

        /// <summary>
        /// Handles a click on a day's award icon. A day that GetFlag reports as claimable and not
        /// yet claimed sends command 0 with parameter 0. An already claimed day shows a notice, and
        /// a locked day does nothing.
        /// </summary>
        void OnGetAwardClick(GameObject go)
        {
            var id = go.GetComponentInParent<SlotRechargeReturnItem>();
            if (id != null)
            {
                var activity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_CHARGE_RETURN);
                var already_get_count = activity.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE_STATUS];
                var can_get = activity.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE];
                if (ActivityManager.Instance.GetFlag(id.return_item_adapter.day_num, can_get))
                {
                    if (!ActivityManager.Instance.GetFlag(id.return_item_adapter.day_num, already_get_count))
                    {
                        ActivityCommand cmd = new ActivityCommand();
                        cmd.cmd_id = 0;
                        cmd.cmd_params.Add(0);
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity.Record.id, cmd);
                    }
                    else
                    {
                        UIManager.Instance.Notice("已领取", null);
                    }
                }
            }
        }

        /// <summary>
        /// In claim mode, equal nonzero counters mean everything is claimed, so only a notice is
        /// shown; otherwise command 0 with parameter 0 is sent. In recharge mode the click calls
        /// UserManager's OpenChangePanel.
        /// </summary>
        void RechargeOrGetAward(bool is_return)
        {
            var activity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_CHARGE_RETURN);
            var already_get_count = activity.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE_STATUS];
            var can_get = activity.Info.counters[SPECIAL_ACTIVTIY_COUNTER_IX.FIRST_RECHARGE];
            if (is_return)
            {
                if (can_get == already_get_count && can_get != 0 && already_get_count != 0)
                {
                    UIManager.Instance.Notice("已领取", null);
                    return;
                }

                ActivityCommand cmd = new ActivityCommand();
                cmd.cmd_id = 0;
                cmd.cmd_params.Add(0);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity.Record.id, cmd);
            }
            else
            {
                UserManager.Instance.OpenChangePanel();
            }
        }

        /// <summary>
        /// Diamond threshold for the 1.5 return rate, used by SetData in both modes.
        /// </summary>
        const int MAX_GEAR_COUNT = 20000;
    }
}
