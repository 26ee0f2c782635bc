/*
 * Holds the client's copy of store purchase state sent by the server and builds the purchase
 * requests sent back. parse keeps the whole MSG_SC_BuyInfo and either replaces or merges the
 * per-item buy counts, which GetStoreItemInfo then serves, returning zero-count defaults for ids
 * it has not seen. GetStoreItemTotalBuyTimes combines a store table record with VIP data to give
 * an item's purchase limit. Each Send method builds one message and passes it to NetworkManager.
 */
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using table;

namespace DorneLix
{
    public class BuyManager
    {
        /// <summary>
        /// Single shared instance, created when the class is first used.
        /// </summary>
        private static BuyManager s_instance = new BuyManager();

        public static BuyManager Instance
        {
            get { return s_instance; }
        }
        public uint buy_info_version_;
        public List<bool> buy_first_charge_double_flags;
        public List<MonthCardInfo> month_card_infos = new List<MonthCardInfo>();

        private int PitRefreshTimes;
        public int store_3v3_refresh_times;
        public int store_home_refresh_times;

        /// <summary>
        /// Buy counts per store item id, filled by parse and by the defaults that GetStoreItemInfo
        /// inserts.
        /// </summary>
        private Dictionary<int, StoreBuyTimesInfo> store_buy_times_ = new Dictionary<int, StoreBuyTimesInfo>();

        private MSG_SC_BuyInfo buy_info;

        public MSG_SC_BuyInfo BuyInfo
        {
            get { return buy_info; }
        }

        public int Energybuytimes { get; set; }

        public List<PitStoreItemInfo> store_3v3_items { get; set; }

        public List<PitStoreItemInfo> store_home_items { get; set; }

        public List<StoreBuyTimesInfo> discount_store_items { get; set; }

        /// <summary>
        /// Resets the version, buy counts, first-charge flags and pit refresh count; the store item
        /// lists, month cards, energy count and the other refresh counts keep their values.
        /// </summary>
        public void CleanUp()
        {
            buy_info_version_ = 0;
            store_buy_times_ = new Dictionary<int, StoreBuyTimesInfo>();
            buy_first_charge_double_flags = new List<bool>();
            PitRefreshTimes = 0;
        }

        /// <summary>
        /// Never returns null: an unknown id gets a stored zero-count entry, which a later merge in
        /// parse then overwrites.
        /// </summary>
        public StoreBuyTimesInfo GetStoreItemInfo(int id)
        {
            if (!store_buy_times_.ContainsKey(id))
            {
                store_buy_times_[id] = DefaultStoreBuyTimesInfo(id);
            }
            return store_buy_times_[id];
        }

        /// <summary>
        /// Purchase limit for one record: 0 for null, 1 when buy_unique is nonzero, the table's
        /// buy_times when buy_times_addtion_id is -1, otherwise the VIP addition for that id; e.g.
        /// buy_unique 0, id -1, buy_times 5 gives 5.
        /// </summary>
        public int GetStoreItemTotalBuyTimes(table.StoreItemRecord store_record)
        {
            if (store_record == null)
            {
                return 0;
            }

            if (store_record.buy_unique != 0)
            {
                return 1;
            }

            int total_buy_times = 0;
            if (store_record.buy_times_addtion_id == -1)
            {
                total_buy_times = store_record.buy_times;
            }
            else
            {
                total_buy_times =
                    UserManager.Instance.GetVipAdditionTimes((VIPIDType)store_record.buy_times_addtion_id, -1);
            }
            return total_buy_times;
        }

        StoreBuyTimesInfo DefaultStoreBuyTimesInfo(int id)
        {
            StoreBuyTimesInfo info = new StoreBuyTimesInfo();
            info.id = id;
            info.buy_times = 0;
            return info;
        }

        #region 默认流程解析
        public void parse(MSG_SC_BuyInfo message)
        {
            buy_info_version_ = message.version;
            buy_info = message;
            // A full snapshot replaces all counts, and ids missing from it are dropped; duplicate
            // ids within one snapshot make Add throw.
            if (message.is_store_buy_fullSpecified && message.is_store_buy_full)
            {
                store_buy_times_.Clear();
                for (int i = 0; i < message.store_buy_times.Count; i++)
                {
                    store_buy_times_.Add(message.store_buy_times[i].id, message.store_buy_times[i]);
                }
            }
            else
            {
                // Otherwise the list is a delta: each listed id is inserted or overwritten, and
                // ids not listed keep their counts.
                for (int i = 0; i < message.store_buy_times.Count; i++)
                {
                    if (store_buy_times_.ContainsKey(message.store_buy_times[i].id))
                    {
                        store_buy_times_[message.store_buy_times[i].id] = message.store_buy_times[i];
                    }
                    else
                    {
                        store_buy_times_.Add(message.store_buy_times[i].id, message.store_buy_times[i]);
                    }
                }
            }
            // An empty flag list from the server erases nothing unless no flags are stored yet;
            // the stored list is the message's own list, not a copy.
            if (message.first_charge_double_flags.Count > 0 || buy_first_charge_double_flags.Count == 0)
            {
                buy_first_charge_double_flags = message.first_charge_double_flags;
            }
        }
        #endregion 

        /// <summary>
        /// Item quick-buy: key 1 with buy_params 0, item_id, item_cnt, in that order.
        /// </summary>
        public void Send_MSG_CS_ClientQuickBuy_Item(int item_id, int item_cnt)
        {
            MSG_CS_ClientQuickBuy msg = new MSG_CS_ClientQuickBuy();
            msg.data = new SystemDialogButtonData();
            msg.data.key = 1;
            msg.data.buy_params.Add(0);
            msg.data.buy_params.Add(item_id);
            msg.data.buy_params.Add(item_cnt);
            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Value quick-buy: key 2 with buy_params (int)type and value_cnt, plus int_params copied
        /// in order; a null list sends no int_params.
        /// </summary>
        public void Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType type, int value_cnt, List<long> int_params)
        {
            MSG_CS_ClientQuickBuy msg = new MSG_CS_ClientQuickBuy();
            msg.data = new SystemDialogButtonData();
            msg.data.key = 2;
            msg.data.buy_params.Add((int)type);
            msg.data.buy_params.Add(value_cnt);
            if (int_params != null)
            {
                for (int i = 0; i < int_params.Count; i++)
                {
                    msg.data.int_params.Add(int_params[i]);
                }
            }
            NetworkManager.Instance.SendMessage(msg, true);
        }
        public void Send_MSG_CS_StoreItemBuy(int id, int cnt)
        {
            MSG_CS_StoreItemBuy msg = new MSG_CS_StoreItemBuy();
            msg.id = id;
            msg.cnt = cnt;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_MonthCardBuyCheck(int id)
        {
            MSG_CS_MonthCardBuyCheck msg = new MSG_CS_MonthCardBuyCheck();
            msg.id = id; 
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_MonthCardGetAward(int id)
        {
            MSG_CS_MonthCardGetAward msg = new MSG_CS_MonthCardGetAward();
            msg.id = id; 
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
