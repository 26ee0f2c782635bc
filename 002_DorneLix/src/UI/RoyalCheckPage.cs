/*
 * Builds the monthly sign-in page for one activity and shows it in an infinite scroll list.
 * OnStart must run before OnRefresh: it takes the award template from the parent panel and wires
 * the container's element callback and sort function. OnRefresh reads that activity's counters and
 * turns each day's award record for the current month into a RoyalCheckAdapter. Each new list
 * element gets the shared award template and four click handlers. Those handlers claim an award by
 * sending a command, show a notice, or start a purchase behind a VIP-level gate.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using proto;

namespace DorneLix.UI
{
    public class RoyalCheckPage : ActivityNormalCSharp {

        public GameObject slot_royal_sign_item;
        public ContainerScrollView slot_royal_container_;
        public UIPanel flag;
        public UILabel lb_month;
        public UILabel lb_num_times;
        public GameObject obj_upper;

        /// <summary>
        /// Award prefab taken from the parent ActivityNormalPanel in OnStart and given to every
        /// list element the container creates, so it has to be set before any element is made.
        /// </summary>
        private GameObject grid_award_ = null;

        public override void OnStart()
        {
            grid_award_ = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
            slot_royal_container_.Init(slot_royal_sign_item, 1f, 0f, 0f);          
            slot_royal_container_.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackRoyalSign;
            slot_royal_container_.InfiniteElemenetSortFunc = SortRoyalAward;
            // The element callback and the sort function are both assigned before the container is
            // switched to infinite mode.
            slot_royal_container_.SetInfiniteMode();
            // Depths are offset from the parent panel so that the scroll view draws above it and
            // the flag panel draws above the scroll view.
            slot_royal_container_.script_view.panel.depth = parentPanel.depth + 4;
            flag.depth = parentPanel.depth + 5;
        }

        public override void OnRefresh()
        {
            // The upper block is hidden while the list is rebuilt and shown again only at the end,
            // so it stays hidden if the activity lookup below returns null.
            obj_upper.gameObject.SetActive(false);
            int month = GameClock.now.Month;
            lb_month.text = string.Format(DorneLix.Locale.Text.daily_check_title, month);

            ActivityAdapterRoyalCheck activity_royal_check_adapter = (ActivityAdapterRoyalCheck)ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_ROYAL_DAILY_SIGN);
            if (activity_royal_check_adapter == null)
            {
                return;
            }

            slot_royal_container_.HideAll();

            List<SignAwardRoyalRecord> records = new List<SignAwardRoyalRecord>();
            List<object> items = new List<object>();
            // Day keys 1 to 31 are tried for the current month and missing records are skipped, so
            // record index i is day i+1 only if no earlier day lacks a record.
            for (int i = 1; i <= 31; i++)
            {
                SignAwardRoyalRecord record_ = TableManager.Instance.royal_sign_award_.GetRecord(TableMetaInfo.SignAwardRoyalMeta.get_map_key(month, i));
                if (record_ != null)
                {
                    records.Add(record_);
                }
            }

            // counters[0] is tested bit by bit against record indexes, counters[1] is compared
            // with the index, counters[3] is compared with 1, and counters[2] is copied to every
            // adapter.
            int got_award_num_bit = activity_royal_check_adapter.Info.counters[0];
            int max_times = activity_royal_check_adapter.Info.counters[1];
            int meet_get = activity_royal_check_adapter.Info.counters[3];
            int recharge_today = activity_royal_check_adapter.Info.counters[2];
            int select_get_num = 0;

            for (int i = 0; i < records.Count; i++)
            {
                RoyalCheckAdapter royal_adapter = new RoyalCheckAdapter();

                royal_adapter.royal_record = records[i];
                // Bit i of the mask marks record i as claimed. For example, a mask of 0b101 marks
                // records 0 and 2.
                royal_adapter.got_ = ((got_award_num_bit & (1 << i)) != 0);
                // With max_times = 3, records 0 to 2 get get_ = true, record 3 gets next_get_ =
                // true, and all later records get neither.
                royal_adapter.get_ = (max_times > i);
                royal_adapter.next_get_ = (max_times == i);
                royal_adapter.meet_get_ = (meet_get == 1);
                royal_adapter.recharge_today_ = recharge_today;
                royal_adapter.key = i;

                items.Add(royal_adapter);

                // Counts the set bits among the first records.Count positions. A mask of 0b1011
                // over 31 records gives 3, and that number is shown in lb_num_times.
                if ((got_award_num_bit & (1 << i)) != 0)
                {
                    select_get_num += 1;
                }
            }

            slot_royal_container_.SetDataList(items);
            lb_num_times.text = select_get_num.ToString();
            obj_upper.gameObject.SetActive(true);
        }



        /// <summary>
        /// Runs once for each element the infinite container creates. It gives the element the
        /// shared award template and binds its buttons; buttons 2 and 4 both go to RechargeClick.
        /// </summary>
        public void InfiniteElementNewCallbackRoyalSign(ContainerElementTypeBase element)
        {
            CheckRoyalItem check_daily_item = (CheckRoyalItem)element;
            check_daily_item.SetupPrefabGameObject(grid_award_);

            check_daily_item.GetBtnClick = GetRoyalAwardClick;
            check_daily_item.Btn2Click = RechargeClick;
            check_daily_item.Btn3Click = NoticeClick;
            check_daily_item.Btn4Click = RechargeClick;
        }

        /// <summary>
        /// Claimed entries get key + 100 and unclaimed entries keep their key. Keys stay below 31,
        /// so every unclaimed day sorts before every claimed one. For example, unclaimed key 5
        /// gives 5 and claimed key 0 gives 100, so day 6 is listed before day 1.
        /// </summary>
        private int SortRoyalAward(object left, object right)
        {
            RoyalCheckAdapter left_ = left as RoyalCheckAdapter;
            RoyalCheckAdapter right_ = right as RoyalCheckAdapter;

            int left_sort = left_.got_ ? 100 + left_.key : left_.key;
            int right_sort = right_.got_ ? 100 + right_.key : right_.key;
            return left_sort.CompareTo(right_sort);
        }

        private void GetRoyalAwardClick(GameObject go)
        {
            if (go != null)
            {
                CheckRoyalItem clicked_award = go.GetComponentInParent<CheckRoyalItem>();
                if (clicked_award != null)
                {
                    List<long> param = new List<long>();
                    // The only parameter sent with activity command 22 is the clicked record's
                    // times value minus one.
                    param.Add(clicked_award.SignAwardRoyalRecord.times - 1);
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand(22, 0, param);
                }
            }
        }

        private void NoticeClick(GameObject go)
        {
            if (go != null)
            {
                CheckRoyalItem clicked_award = go.GetComponentInParent<CheckRoyalItem>();
                if (clicked_award != null)
                {
                    // The item's Key plus one is formatted into the notice text.
                    UIManager.Instance.Notice(string.Format(Locale.Text.royal_check_can_get, clicked_award.Key+1), null);
                }
            }
        }

        /// <summary>
        /// The VIP-level gate is checked first and may open a popup. After that, a button drawn in
        /// the gray colour does nothing, and when charging is closed a notice is shown instead of a
        /// purchase.
        /// </summary>
        private void RechargeClick(GameObject go)
        {
            if (!CanCharge())
                return;

            if (go != null)
            {
                CheckRoyalItem clicked_award = go.GetComponentInParent<CheckRoyalItem>();
                // The button sprite's colour acts as its enabled state: a sprite set to
                // UICommon.GrayPicColor is ignored.
                if (go.GetComponent<UISprite>().color != UICommon.GrayPicColor)
                {
                    if (GlobalVars.Instance.OpenCharge)
                    {
                        BuyMessage(clicked_award.SignAwardRoyalRecord.buy_id);
                    }
                    else
                    {
                        UIManager.Instance.Notice(Locale.Text.D_CHARGE_NOT_OPEN, null);
                    }
                }
            }
        }

        private bool CanCharge()
        {
            // The required level comes from the global table entry G_ROYAL_SIGN_OPEN_VIP_LEVEL and
            // is compared with the player's current VIP level.
            int open_vip_level = TableManager.Instance.GetGlobalInt("G_ROYAL_SIGN_OPEN_VIP_LEVEL", 0); 
            if (UserManager.Instance.DynamicInfo.vip_level < open_vip_level)
            {
                // Below the required level, a popup offers a no-op cancel button and a button that
                // opens the change panel. The method then returns false so the caller stops.
                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(GameObject go_) { }, true));
                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.D_SYSTEM_BUY_DIAMOND_GO, delegate(GameObject go_)
                {
                    UserManager.Instance.OpenChangePanel();
                }, true));

                UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_ACTIVITY_SIGN01"), open_vip_level),btns);
                return false;
            }

            return true;
            
        }

        private void BuyMessage(int diamond_id)
        {
        }
    }
}
