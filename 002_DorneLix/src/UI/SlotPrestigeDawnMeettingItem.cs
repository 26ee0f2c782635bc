/*
 * Shows one entry on the prestige exchange list. SetupPrefabGameObject must run first: it wires
 * the exchange and lock clicks and creates, under tf_item_pos_, the GridAward icon that BindData
 * fills. BindData treats award_type -1 as a locked slot, hiding the item and cost and showing the
 * lock. It switches between the exchange button and the exchanged mark from ifExchaged.
 * OnExchangeClick checks the remaining exchange count, then checks the player's prestige against
 * the cost read back from lb_prestige_num.
 */
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    class SlotPrestigeDawnMeettingItem : SlotTypeBase
    {
        public Transform tf_item_pos_;
        //兑换物品及数量
        public GameObject obj_lock;
        //锁定
        public GameObject obj_exchange_btn;
        //兑换按钮
        public GameObject obj_had_exchanged;
        //已兑换展示
        public UILabel lb_prestige_num;
        //声望
        public GameObject obj_cost_prestige;
        //消耗声望展示
        public UILabel lb_name;            //物品名称

        public class PrestigeDawnMeettingItemData
        {
            public int award_type;  //  奖励类型
            public int id;//  奖励对应的表I
            public int item_num;//  奖励数量
            public int presitge_cost; //  声望值
            public bool ifExchaged;           //是否兑换
            public int grid_index;
        }

        private GridAward grid_award_;
        private int _grid_index ;

        public void SetupPrefabGameObject(GameObject grid_award)
        {
            UIEventListener.Get(obj_exchange_btn).onClick = OnExchangeClick;

            UIEventListener.Get(obj_lock).onClick = OnLockClick;

            grid_award_ = UICommon.InstantiatePrefabToHolder(grid_award, tf_item_pos_).GetComponent<GridAward>();
            grid_award_.SetDetailClick();
            grid_award_.LoadIconSync = true;
        }

        /// <summary>
        /// Returns false when the award icon rejects the data, leaving the slot's active state
        /// unchanged.
        /// </summary>
        public override bool BindData(object data)
        {
            // 获取当前物品属性值

            PrestigeDawnMeettingItemData prestige_date = data as PrestigeDawnMeettingItemData;

            _grid_index = prestige_date.grid_index;

            int id = prestige_date.id;

            int num = prestige_date.item_num;

            int cost = prestige_date.presitge_cost;

            bool ifEx = prestige_date.ifExchaged;

            int type = prestige_date.award_type;
            
            tf_item_pos_.gameObject.SetActive(type != -1);
           
            obj_lock.SetActive(type == -1);
       
            obj_cost_prestige.SetActive(type != -1);

            obj_exchange_btn.SetActive(!ifEx);

            obj_had_exchanged.SetActive(ifEx);

            lb_prestige_num.text = cost.ToString();

            lb_name.text = UICommon.GetAwardName(type, id);

            if (!grid_award_.BindData(new GridAward.AwardInfo(type, id, num)))
            {
                return false;
            }

            gameObject.SetActive(true);

            return true;
        }

        /// <summary>
        /// Switches the slot to the exchanged state without changing its data.
        /// </summary>
        public void GetExchangeItem()
        {
            obj_exchange_btn.SetActive(false);
            obj_had_exchanged.SetActive(true);
        }

        public void OnExchangeClick(GameObject go)
        {
            // Remaining exchanges are the global G_PRESTIGE_EXCHANGE_TIMES (0 if absent) minus
            // those already used; at 0 or less a notice is shown and the click stops.
            int exchangeTotalTimes = TableManager.Instance.GetGlobalInt("G_PRESTIGE_EXCHANGE_TIMES", 0);

            if (exchangeTotalTimes - PrestigeManager.Instance.ExchangeTimes <= 0)
            {
                UIManager.Instance.Notice(Text.prestige_exchange_time_out);
                return;
            }

            // The cost is read back from the label set in BindData, so that label must hold a
            // plain integer.
            if (int.Parse(lb_prestige_num.text) > PrestigeManager.Instance.Prestige)
            {
                UIManager.Instance.Notice(Text.prestige_lack);
                return;
            }
        }

        public void OnLockClick(GameObject go)
        {
            UIManager.Instance.Notice(Text.prestige_exchange_fresh);
        }

        public void OnIconClick(GameObject go)
        {
            // Expects the clicked object itself to carry a GridAward.
            GridAward.AwardInfo info = go.GetComponent<GridAward>().AwardData;
            UICommon.AwardClickDetail(info.type, info.id, true);
        }
    }
}
