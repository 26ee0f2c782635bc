/*
 * Exchange panel that trades diamonds for gold. Prices come from the store-money table, indexed by
 * how many exchanges the manager reports as already made, and past exchanges are listed in a
 * scroll view. Open shows the panel and calls RefreshData. The two buttons request a single or
 * continued exchange from the manager after checking level and diamond balance. ChangeClick prices
 * the exchange from already_times, which only RefreshData and UpdateMixBuyTips set.
 */
using System;
using System.Collections.Generic;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    using table;
    using UnityEngine;
    using proto;

    /// <summary>
    /// 资源兑换界面 
    /// </summary>
    class MixingIntoPanel : Panel
    {
        public UILabel exchange_times; //兑换次数
        public GameObject sword; //剑，代表可兑换
        public UILabel full; //money兑换上限
        public UILabel diamond_use_num; //每次兑换需要的钻石数量
        public UILabel gold_get_num; //每次兑换获得的money数量
        public GameObject use_btn; //兑换按钮
        public GameObject continue_use_btn; //兑换按钮
        public ContainerScrollView container_scroll_view;
        public GameObject use_record_item;
        [HideInInspector]
        public int max_times = 0;
        private int already_times = 0;


        /// <summary>
        /// Each row of the store-money table is the price of one exchange in order; the row count
        /// is used as max_times.
        /// </summary>
        List<StoreMoneyRecord> storeMoneyRecord { get { return TableManager.Instance.store_money_.RecordList; } }

        protected override void OnEventSetup()
        {
            container_scroll_view.Init(use_record_item, 1.0f);
            UIEventListener.Get(use_btn.gameObject).onClick += OnUseClick;
            UIEventListener.Get(continue_use_btn.gameObject).onClick += OnContinueUseClick;
            max_times = storeMoneyRecord.Count;
        }

        public void UpdateMixBuyTips()
        {
            max_times = storeMoneyRecord.Count;
            already_times = (int)MixingIntoManager.Instance.mixingInto.money_buy_times;
            exchange_times.text = already_times.ToString();
        }

        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        private void OnUseClick(GameObject go)
        {
            ChangeClick();
        }

        private void OnContinueUseClick(GameObject go)
        {
            ChangeClick(true);
        }

        private void ChangeClick(bool ifMore = false)
        {
            var records = TableManager.Instance.function_config_;
            // Function-config record 41 supplies the level needed to exchange; with no such record
            // the click does nothing.
            var record = records.GetRecord(41);
            if (record != null)
            {
                int cost_diamond = 0;
                // Once the exchanges made reach the table length, the last row's cost is reused;
                // for example with 5 rows and 7 exchanges made, row 4 is used.
                if (already_times >= storeMoneyRecord.Count)
                {
                    cost_diamond = storeMoneyRecord[storeMoneyRecord.Count - 1].cost_diamond;
                }
                else
                {
                    cost_diamond = storeMoneyRecord[already_times].cost_diamond;
                }

                var main_player = UserManager.Instance.DynamicInfo;
                if (main_player.level >= record.open_level)
                {
                    if (main_player.diamond >= cost_diamond)
                    {
                        // The continue button passes true here, the single button false.
                        MixingIntoManager.Instance.Send_MSG_CS_MoneyStoreBuy(ifMore);
                    }
                    else
                    {
                        // With too few diamonds, the user manager's shortage handling is invoked
                        // with the cost instead of sending the request.
                        UserManager.Instance.IsDiamondEnough(cost_diamond,true);
                    }
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.exchange_not_enough_level, record.open_level), null);
                    return;
                }
            }
        }

        public void RefreshData()
        {
            already_times = (int)MixingIntoManager.Instance.mixingInto.money_buy_times;
            exchange_times.text = already_times.ToString();

            sword.SetActive(true);
            full.gameObject.SetActive(false);

            // Same clamping as ChangeClick: the next exchange uses the row at already_times, or
            // the last row once the table is exhausted.
            int index = already_times >= storeMoneyRecord.Count ? storeMoneyRecord.Count - 1 : already_times;
            diamond_use_num.text = storeMoneyRecord[index].cost_diamond.ToString();
            gold_get_num.text = storeMoneyRecord[index].get_gold.ToString();

            RefreshExchangeHistory();

        }

        private void RefreshExchangeHistory()
        {
            // All slots are hidden first so entries from a longer previous list do not remain
            // visible; slots are reused by their index key.
            container_scroll_view.HideAll();

            var money_buy_info = MixingIntoManager.Instance.mixingInto.money_buy_info;
            if (money_buy_info != null)
            {
                for (int j = 0; j < money_buy_info.Count; j++)
                {
                    var slot = container_scroll_view.GetElement<MixingIntoItem>(j.ToString());
                    if (slot == null)
                    {
                        slot = container_scroll_view.NewElement<MixingIntoItem>(j.ToString());
                    }
                    if (money_buy_info[j] != null)
                        slot.BindData(money_buy_info[j]);
                    // Names count down from 99999, so entry 0 is named "99999" and entry 1
                    // "99998", giving later entries lexically smaller names.
                    slot.name = string.Format("{0:D5}", (99999 - j));
                }
                container_scroll_view.Reposition(true, true);
            }
        }

        public void Open()
        {
            Show = true;
            RefreshData();
        }
    }
}
