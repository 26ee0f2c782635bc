/*
 * Static parse and generate pairs convert between protobuf disk records and the in-memory state of
 * several game managers. DiskDataManager registers these pairs as delegates. Its Read deserializes
 * a file and hands the result to parse, and its Save calls generate and serializes what it
 * returns. Each parse method here accepts null or a message of another type and then falls back to
 * defaults or keeps the current record, so a missing file needs no separate handling. ShareGlobal
 * and TransportFriend keep their record in a static field that parse replaces and generate hands
 * back as the same object.
 */
using ProtoBuf;
using proto;

namespace DorneLix
{
    /**
     * Function
     */
    public class FunctionRedPoint
    {
        /// <summary>
        /// Replaces NewFunctionOpens with the saved ids. A null or non-FunctionRedPoint input
        /// becomes an empty record, so the list ends up empty. Example: saved ids [3, 7] leave
        /// NewFunctionOpens as exactly [3, 7], and any earlier entries are dropped.
        /// </summary>
        public static void parse(IExtensible data)
        {
            disk_data.FunctionRedPoint func_red_point = data as disk_data.FunctionRedPoint;
            if (func_red_point == null)
            {
                func_red_point = new disk_data.FunctionRedPoint();
            }

            // Clearing first stops ids from an earlier read from mixing with the ones just loaded.
            UserManager.Instance.NewFunctionOpens.Clear();
            for (int i = 0; i < func_red_point.function_id.Count; ++i)
            {
                UserManager.Instance.NewFunctionOpens.Add(func_red_point.function_id[i]);
            }
        }

        /// <summary>
        /// Copies the ids into a fresh record, so later changes to NewFunctionOpens do not alter
        /// the object being serialized.
        /// </summary>
        public static IExtensible generate()
        {
            disk_data.FunctionRedPoint func_red_point = new disk_data.FunctionRedPoint();
            for (int i = 0; i < UserManager.Instance.NewFunctionOpens.Count; ++i)
            {
                func_red_point.function_id.Add(UserManager.Instance.NewFunctionOpens[i]);
            }
            return func_red_point;
        }
    }

    public class LoacalSaveData
    {
        public static void parse(IExtensible data)
        {
            disk_data.LoacalSave local_save = data as disk_data.LoacalSave;
            if (local_save == null)
            {
                // With no valid record, the save_data of an empty LoacalSave is passed to InitData
                // as it is.
                local_save = new disk_data.LoacalSave();
            }
            LocalSaveDataManager.Instance.InitData(local_save.save_data);
        }

        public static IExtensible generate()
        {
            disk_data.LoacalSave local_save = new disk_data.LoacalSave();
            // The whole local save is stored as the single string from GetDateString, and parse
            // hands that same string back to InitData.
            local_save.save_data = LocalSaveDataManager.Instance.GetDateString();
            return local_save;
        }
    }

    /**
     * 通用数据
     */
    public class ShareGlobal
    {
        /// <summary>
        /// Shared record kept across accounts. It starts as an empty message and is replaced as a
        /// whole when a valid file is read.
        /// </summary>
        public static disk_data.ShareGlobal disk_share_global_ = new disk_data.ShareGlobal();
        public static void DiskDataParseGlobalShare(IExtensible data)
        {
            disk_data.ShareGlobal share = data as disk_data.ShareGlobal;
            // A null or wrong-typed input leaves the current record in place instead of resetting
            // it.
            if (share != null)
            {
                disk_share_global_ = share;
            }
        }

        public static IExtensible DiskDataGenerateGlobalShare()
        {
            // Returns the live static object, so Save serializes whatever edits were made to it
            // directly.
            return disk_share_global_;
        }
        /// <summary>
        /// True once at least one account history entry exists in the current record.
        /// </summary>
        public static bool HaveRecord { get { return disk_share_global_.account_history_list.Count > 0; } }
        /// <summary>
        /// Writes the shared file straight after clearing, so the empty history survives a restart.
        /// </summary>
        public static void ClearList() { disk_share_global_.account_history_list.Clear(); DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal); }
    }

    /**
     * 缓存补充商店订单管理
     */
    public class StoreReceipt
    {
        public static disk_data.StoreReceiptList store_receipt_list = new disk_data.StoreReceiptList();

        /// <summary>
        /// Rebuilds SDKManager's ordercpid_receipt_map from saved receipts, keyed by order_cp_id.
        /// The map is cleared before the type check, so a null or wrong-typed input leaves it empty
        /// and only logs "No Receipt file".
        /// </summary>
        public static void parse(IExtensible data)
        {
            SDKManager.Instance.ordercpid_receipt_map.Clear();
            disk_data.StoreReceiptList receiptList = data as disk_data.StoreReceiptList;
            if (receiptList != null && receiptList.storereceipt_list != null)
            {
                for (int i = 0; i < receiptList.storereceipt_list.Count; i++)
                {
                    BaseSDKManager.BuyStoreReceipt storeReceipt = new BaseSDKManager.BuyStoreReceipt();
                    storeReceipt.receipt = receiptList.storereceipt_list[i].receipt;
                    storeReceipt.receiptID = receiptList.storereceipt_list[i].receipt_id;
                    storeReceipt.isCancel = receiptList.storereceipt_list[i].is_cancel;
                    storeReceipt.resultUnknown = receiptList.storereceipt_list[i].is_unknown;
                    // If two saved entries share an order id, the first one is kept and each later
                    // one is only logged as a warning.
                    if (!SDKManager.Instance.ordercpid_receipt_map.ContainsKey(receiptList.storereceipt_list[i].order_cp_id))
                    {
                        SDKManager.Instance.ordercpid_receipt_map.Add(receiptList.storereceipt_list[i].order_cp_id, storeReceipt);
                    }
                    else
                    {
                        UnityEngine.Debug.LogWarning("ordercpid_receipt_map already have " + receiptList.storereceipt_list[i].order_cp_id);
                    }
                }
            }
            else
            {
                UnityEngine.Debug.Log("No Receipt file");
            }
        }

        /// <summary>
        /// Copies every map entry into one list entry and uses the map key as order_cp_id. An empty
        /// map gives an empty list, which is still written.
        /// </summary>
        public static IExtensible generate()
        {
            disk_data.StoreReceiptList receiptList = new disk_data.StoreReceiptList();
            foreach (string cpOrderId in SDKManager.Instance.ordercpid_receipt_map.Keys)
            {
                disk_data.StoreReceipt storeReceipt = new disk_data.StoreReceipt();
                storeReceipt.receipt = SDKManager.Instance.ordercpid_receipt_map[cpOrderId].receipt;
                storeReceipt.receipt_id = SDKManager.Instance.ordercpid_receipt_map[cpOrderId].receiptID;
                storeReceipt.order_cp_id = cpOrderId;
                storeReceipt.is_cancel = SDKManager.Instance.ordercpid_receipt_map[cpOrderId].isCancel;
                storeReceipt.is_unknown = SDKManager.Instance.ordercpid_receipt_map[cpOrderId].resultUnknown;
                receiptList.storereceipt_list.Add(storeReceipt);
            }
            return receiptList;
        }
    }

    /**
     * 设置功能
     */
    public class SystemSetting
    {
        public static void parse(IExtensible data)
        {
            disk_data.SystemSettingData settingData = (data as disk_data.SystemSettingData);
            if (settingData == null)
            {
                // Defaults used when nothing was saved: sound on, effect_setting -1 and lang_id
                // -1.
                settingData = new disk_data.SystemSettingData();
                settingData.effect_setting = -1;
                settingData.sound_setting = true;
                settingData.lang_id = -1;
            }

            // All three values are pushed into the managers on every read, so a missing file also
            // overwrites the current settings with the defaults above.
            UserManager.Instance.SetSoundSetting(settingData.sound_setting, false);
            UserManager.Instance.EffectSetting = settingData.effect_setting;
            Locale.Localization.Instance.forceLocale = settingData.lang_id;
        }

        public static IExtensible generate()
        {
            // Reads the three current values back from UserManager and Localization, so they
            // round-trip through parse unchanged.
            return new disk_data.SystemSettingData() { effect_setting = UserManager.Instance.EffectSetting, 
                sound_setting = UserManager.Instance.SoundSetting, lang_id = Locale.Localization.Instance.forceLocale };
        }
    }

    public class TransportFriend
    {
        /// <summary>
        /// Same ownership rule as ShareGlobal: parse replaces this object only when given a valid
        /// record, and generate returns this object itself.
        /// </summary>
        public static disk_data.TransportFriendData disk_transport_friend = new disk_data.TransportFriendData();
        public static void parse(IExtensible data)
        {
            disk_data.TransportFriendData transportFriend = data as disk_data.TransportFriendData;
            if (transportFriend != null)
            {
                disk_transport_friend = transportFriend;
            }
        }

        public static IExtensible generate()
        {
            return disk_transport_friend;
        }
    }

    /**
     * 用户道具数据
     */
    public class DiskDataUserBag
    {

        public static void parse(IExtensible data)
        {
            // Accepts either a disk_data.UserBag or a bare MSG_SC_ItemInfo, wrapping the latter in
            // a new UserBag. Any other input, including null, becomes an item info with both
            // versions and both grid counts at 0.
            disk_data.UserBag userbag = (data as disk_data.UserBag);
            if (userbag == null)
            {
                userbag = new disk_data.UserBag();
                proto.MSG_SC_ItemInfo item_info = data as proto.MSG_SC_ItemInfo;
                if (item_info == null)
                {
                    item_info = new MSG_SC_ItemInfo() { equip_version = 0, prop_version = 0, equip_grid_cnt = 0, prop_grid_cnt = 0 };
                }
                userbag.items = item_info;
            }

            ItemManager.Instance.parse(userbag.items, true);
        }

        public static IExtensible generate()
        {
            disk_data.UserBag bag = new disk_data.UserBag();
            bag.items = ItemManager.Instance.DataBuilder;
            // The value returned is DataBuilder itself rather than the wrapping bag, matching the
            // MSG_SC_ItemInfo type that Init registers for UserBag and that parse accepts.
            return ItemManager.Instance.DataBuilder;
        }
    }
}
