/*
 * Shows one page of a recharge reward screen as two rows, upper and lower, each with a title,
 * award grids and three alternative buttons: charge, claim and already-claimed. BindData takes the
 * page's ActivityCost entries and works out each row's button from the activity counters against
 * the entry's lower limit and claimed flag. It must run before any click, because the claim
 * handlers read the stored list. Charge clicks open the charge panel while the activity is open.
 * Claim clicks send the row's config index to the activity.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using Newbie;
using proto;
using DorneLix.Locale;
namespace DorneLix.UI
{
    public class FirstRechargeItem : MonoBehaviour
    {
        //显示钻石
        public UILabel[] moneys;
        public UILabel[] diamonds;
        public UILabel[] titles;
        public GameObject[] items;
        public GameObject[] charge_btns;
        public GameObject[] get_award_btns;
        public GameObject[] get_award_yet_btns;
        public List<GridAwardSquare> listGridAwardUp;
        public List<GridAwardSquare> listGridAwardDown;

        /// <summary>
        /// Entries from the last BindData call. Index 0 feeds the upper row and index 1 the lower
        /// row.
        /// </summary>
        List<ActivityCost> datas;
        int activity_id;
        public void Start()
        {
            // Exactly two rows are wired, so each button array needs at least two elements. Charge
            // buttons share one handler, while claim buttons have one handler per row.
            for (int i = 0; i < 2; i++)
            {
                UIEventListener.Get(charge_btns[i]).onClick = OnChargeClick;
                if (i == 0) UIEventListener.Get(get_award_btns[0]).onClick = OnGetUpAwardClick;
                else if (i == 1) UIEventListener.Get(get_award_btns[1]).onClick = OnGetDownAwardClick;
            }
            for (int i = 0; i < listGridAwardUp.Count; i++)
                listGridAwardUp[i].SetDetailClick();
            for (int i = 0; i < listGridAwardDown.Count; i++)
                listGridAwardDown[i].SetDetailClick();
        }
        /// <summary>
        /// Rows past adapters.Count are hidden. The title code reads adapters[0] and adapters[1] on
        /// pages 0 and 1, so it expects both entries there. Any other page leaves the titles
        /// unchanged.
        /// </summary>
        public void BindData(List<ActivityCost> adapters, int activity_id, int currnet_page)
        {
            datas = adapters;
            for (int i = 0; i < items.Length; i++)
            {
                if (i < adapters.Count)
                {
                    items[i].SetActive(true);
                }
                else
                {
                    items[i].SetActive(false);
                }
            }
            this.activity_id = activity_id;
            for (int i = 0; i < adapters.Count; i++)
            {
                if (i == 0)
                {
                    ShowBtn(i, adapters[i], listGridAwardUp);
                }
                else if (i == 1)
                {
                    ShowBtn(i, adapters[i], listGridAwardDown);
                }
            }
            if (currnet_page == 0)
            {
                // Limits are stored in hundredths and divided by 100 for display, so a lower_limit
                // of 600 shows as 6.
                titles[0].text = string.Format(StringTable.getValue("D_ACTIVITY_PAY03"), adapters[0].charge_config_record.lower_limit / 100.0f);
                titles[1].text = string.Format(StringTable.getValue("D_ACTIVITY_PAY04"), adapters[1].charge_config_record.lower_limit / 100.0f);
            }
            else if (currnet_page == 1)
            {
                titles[0].text = string.Format(StringTable.getValue("D_ACTIVITY_PAY05"), adapters[0].charge_config_record.lower_limit / 100.0f);
                titles[1].text =  string.Format(StringTable.getValue("D_ACTIVITY_PAY06"), adapters[1].charge_config_record.lower_limit / 100.0f);
            }
        }
        /// <summary>
        /// Each branch hides all three buttons and then shows exactly one. If the total charge has
        /// reached the lower limit, the claimed flag picks already-claimed or claim; otherwise the
        /// charge button shows. Example: a total of 500 against a limit of 600 shows charge. A
        /// pay_config_record takes priority, and only the charge_config_record branch binds award
        /// grids.
        /// </summary>
        void ShowBtn(int index, ActivityCost data, List<GridAwardSquare> grid_award_aquare)
        {
            if (data.pay_config_record != null)
            {
                charge_btns[index].gameObject.SetActive(false);
                get_award_btns[index].gameObject.SetActive(false);
                get_award_yet_btns[index].gameObject.SetActive(false);
                
                if (data.activity_counters[(int)ActivityAdapterCommon.COUNTER_INDEX.TOTAL_CHARGE] >= data.pay_config_record.lower_limit)
                {
                    if (ActivityManager.Instance.GetFlag(data.pay_config_record.index, data.activity_counters[(int)ActivityAdapterCommon.COUNTER_INDEX.FLAG_GOT]))
                    {
                        get_award_yet_btns[index].gameObject.SetActive(true);
                    }
                    else
                    {
                        get_award_btns[index].gameObject.SetActive(true);
                    }
                }
                else
                {
                    charge_btns[index].gameObject.SetActive(true);
                }
            }
            else if (data.charge_config_record != null)
            {
                // Award grids past the record's award count are bound with (-1, 0, 0), so extra
                // grids never keep data from an earlier page.
                for (int i = 0; i < grid_award_aquare.Count; i++)
                {
                    if (i < data.charge_config_record.award.Count)
                        grid_award_aquare[i].BindData(new GridAward.AwardInfo(data.charge_config_record.award[i].type, data.charge_config_record.award[i].id, data.charge_config_record.award[i].num));
                    else
                        grid_award_aquare[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                }

                charge_btns[index].gameObject.SetActive(false);
                get_award_btns[index].gameObject.SetActive(false);
                get_award_yet_btns[index].gameObject.SetActive(false);
                // Both sides are divided by 100 before comparing, so with a total of 600 and a
                // lower_limit of 600 the claim path is taken.
                if (data.activity_counters[(int)ActivityAdapterCommon.COUNTER_INDEX.TOTAL_CHARGE] / 100f >= data.charge_config_record.lower_limit / 100f)
                {
                    if (ActivityManager.Instance.GetFlag(data.charge_config_record.index, data.activity_counters[(int)ActivityAdapterCommon.COUNTER_INDEX.FLAG_GOT]))
                    {
                        get_award_yet_btns[index].gameObject.SetActive(true);
                    }
                    else
                    {
                        get_award_btns[index].gameObject.SetActive(true);
                    }
                }
                else
                {
                    charge_btns[index].gameObject.SetActive(true);
                }
            }
        }
        /// <summary>
        /// The charge panel opens only if the activity exists, is open, is displayed and reports
        /// ACTIVITY_END_TIME as its state. Otherwise a notice is shown and, if the activity panel
        /// is visible, it switches back to its default tab.
        /// </summary>
        void OnChargeClick(GameObject go)
        {
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (activity != null &&
                activity.Info.open &&
                activity.ActivityState() == ActivityStateFlag.ACTIVITY_END_TIME &&
                activity.Info.display == true)
            {
                UserManager.Instance.OpenChangePanel();
            }
            else
            {
                UIManager.Instance.Notice(Text.can_not_buy_tips);
                if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())//判断是不是此界面的按钮
                {
                    ActivityNormalPanel activity_normal_panel = UIManager.Instance.GetPanel<ActivityNormalPanel>();
                    if (activity_normal_panel != null)
                    {
                        activity_normal_panel.OpenDefault();
                    }
                }
            }
        }
        /// <summary>
        /// Sends command 0 with the upper row's config index, taken from pay_config_record when set
        /// and from charge_config_record otherwise. If the activity cannot be found, nothing is
        /// sent.
        /// </summary>
        void OnGetUpAwardClick(GameObject go)
        {
            List<long> req_params = new List<long>();
            ActivityAdapter para = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (datas[0].pay_config_record != null)
            {
                req_params.Add(datas[0].pay_config_record.index);
                if (para != null) ActivityManager.Instance.Send_MSG_CS_ActivityCommand(para.Record.id, 0, req_params);
            }
            else if (datas[0].charge_config_record != null)
            {
                req_params.Add(datas[0].charge_config_record.index);
                if (para != null) ActivityManager.Instance.Send_MSG_CS_ActivityCommand(para.Record.id, 0, req_params);
            }
        }

        /// <summary>
        /// Same as the upper-row handler, but for datas[1], the lower row.
        /// </summary>
        void OnGetDownAwardClick(GameObject go)
        {
            List<long> req_params = new List<long>();
            ActivityAdapter para = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (datas[1].pay_config_record != null)
            {
                req_params.Add(datas[1].pay_config_record.index);
                if (para != null) ActivityManager.Instance.Send_MSG_CS_ActivityCommand(para.Record.id, 0, req_params);
            }
            else if (datas[1].charge_config_record != null)
            {
                req_params.Add(datas[1].charge_config_record.index);
                if (para != null) ActivityManager.Instance.Send_MSG_CS_ActivityCommand(para.Record.id, 0, req_params);
            }
        }
    }
}
