/*
 * Holds the client's view of server-driven activities: an ActivityAdapter per activity id, the
 * time-limited store list, treasure bay state and a map from draw activities to their cost item.
 * parse(MSG_SC_ActivityInfo) merges full or partial updates into ActivityInfo, rebuilds or syncs
 * the adapters, notifies the UI, and the first time after start or CleanUp fills the draw cost
 * map. The red-dot and reward queries read adapter counters, where counter 0 holds claimed flags
 * by gift sub_id and counter 1 a progress count, against the gift award config table walked by
 * (config_id, index) until a row is missing. The Send_ and Create*Team methods only send requests;
 * results return through later parse calls.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using DorneLix.Util;
using DorneLix.Network;
using proto;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.UI;

namespace DorneLix
{
    public class ActivityManager
    {
        /// <summary>
        /// The activity ids the activity pages are known by.
        /// </summary>
        public static class EActivityID
        {
            public const int kEnergy = (int)table.ActivityIDDefine.ACTIVITY_ID_ENERGY;
            public const int VIP = (int)table.ActivityIDDefine.ACTIVITY_ID_VIP_DAILY_AWARD;
            public const int MONTH_CARD = (int)table.ActivityIDDefine.ACTIVITY_ID_MONTH_CARD;
            public const int kLevelRank = (int)table.ActivityIDDefine.ACTIVITY_ID_LEVEL_RANK;
        }

        /// <summary>
        /// The goods (charge) activities FirstRechargePanel reads its tiers for.
        /// </summary>
        public enum GOODS_ACTIVITY_ID
        {
            FIRST_RECHARGE = table.ActivityIDDefine.ACTIVITY_ID_FIRST_CHARGE,
        }

        public const uint eKingOrderAward = (uint)table.ActivityIDDefine.ACTIVITY_ID_KING_ORDER;

        /// <summary>
        /// Sort order of the level rank awards: claimable first, claimed last.
        /// </summary>
        public enum ELevelRankAwardState
        {
            kUnAwarded = 1,
            kBeNotValid = 2,
            kFinished = 3,
            kAward = 4,
        }

        /// <summary>
        /// The feedback (like) gift: kAddScore raises counter kReward by its value.
        /// </summary>
        public enum EFeedBackStatusType
        {
            kAddScore = proto.ActivityCommandDefine.GiftPkgGmd_IncCounter,
        }

        public enum EFeedBackCommomType
        {
            kReward = (int)table.ActivityGiftCondition.ACTIVITY_GIFT_FACEBOOK_LIKE,
        }

        /// <summary>
        /// Cleared to 0 by CleanUp.
        /// </summary>
        public int ActivityCacheID { get; set; }

        /// <summary>
        /// Keyed by activity id; parse creates or syncs an entry for every activity in
        /// ActivityInfo.
        /// </summary>
        private Dictionary<uint, ActivityAdapter> _activities;
        /// <summary>
        /// After CleanUp this is null, so the first MSG_SC_ActivityInfo that follows must be full;
        /// a partial one reads its version field.
        /// </summary>
        public MSG_SC_ActivityInfo ActivityInfo { get; set; }
        public MSG_SC_TBaySynInfo TBayInfo { get; set; }

        /// <summary>
        /// Set by parse(MSG_SC_TBaySynInfo); DateTime.MinValue when there is no current bay.
        /// </summary>
        public DateTime TBayCloseTime { get; set; }
        //是否是新功能开启活动
        private int new_func_open_id;

        /// <summary>
        /// Starts at -1 in the constructor; CleanUp leaves it unchanged.
        /// </summary>
        public int NewActivityFuncOpenID
        {
            get { return new_func_open_id; }
            set { new_func_open_id = value; }
        }

        public Dictionary<uint, ActivityAdapter> Activities
        {
            get { return _activities; }
        }

        //限时商店类型活动列表
        private List<ActivityAdapter> adapter_limit_store_list = new List<ActivityAdapter>();
        /// <summary>
        /// Holds the adapters of time-store activities as parse first built or synced them, while
        /// _activities holds a separate ActivityAdapterFlashSale for the same ids.
        /// </summary>
        public List<ActivityAdapter> LimitStoreList
        {
            get { return adapter_limit_store_list; }
        }
        public bool HaveOpenLevelRank
        {
            get;
            set;
        }
        public bool HaveOpenHeroRank
        {
            get;
            set;
        }
        public bool HaveOpenCombatPowerRank
        {
            get;
            set;
        }

		public ActivityManager()
		{
            _activities = new Dictionary<uint, ActivityAdapter>();
            new_func_open_id = -1;
			buy_month_card_id = -1;
            DrawActivityIdNeedID = new Dictionary<int, int>();

			// The ids checked by ActivityIs3V3Type; this list replaces the one created by the
			// field initializer.
			List<int> id_listId3V3 = new List<int> ();
			id_listId3V3.Add(18);
			id_listId3V3.Add(19);
			ActivityID3V3 = id_listId3V3;
        }

        private static ActivityManager s_instance = new ActivityManager();
        public static ActivityManager Instance
        {
            get { return s_instance; }
        }
		public int buy_month_card_old_last_day;
		public int buy_month_card_id;
        /// <summary>
        /// Activity id to draw cost item id; filled by parse once per session.
        /// </summary>
        public Dictionary<int, int> DrawActivityIdNeedID;
        /// <summary>
        /// Guards the one-time fill of DrawActivityIdNeedID and is cleared by CleanUp so the map is
        /// rebuilt after a reset.
        /// </summary>
        bool hasAddDrawData = false;

        public bool ActivityIs3V3Type(int activity_id)
        {
			return ActivityID3V3.Contains(activity_id);
        }
        List<int> ActivityID3V3= new List<int>();
        /// <summary>
        /// Returns the state to empty for a new session; dictionaries and the store list are
        /// replaced rather than cleared, so references taken earlier keep the old contents.
        /// </summary>
        public void CleanUp()
        {
            hasAddDrawData = false;
            DrawActivityIdNeedID.Clear();
            ActivityInfo = null;
            _activities = new Dictionary<uint, ActivityAdapter>();
            adapter_limit_store_list = new List<ActivityAdapter>();
            TBayInfo = null;
            HaveOpenLevelRank = false;
            HaveOpenHeroRank = false;
            HaveOpenCombatPowerRank = false;
            ActivityCacheID = 0;
        }

        /// <summary>
        /// Callers get null both when the id is unknown and when its adapter exists but is not
        /// Valid.
        /// </summary>
        public ActivityAdapter GetActivity(uint id)
        {
            if (!_activities.ContainsKey(id))
            {
                return null;
            }
            var activity = _activities[id];
            if (activity == null || !activity.Valid)
            {
                return null;
            }
            return activity;
        }

        /// <summary>
        /// Unlike GetActivity this does not filter on Valid; it returns every stored adapter whose
        /// record has this display type.
        /// </summary>
        public List<ActivityAdapter> GetActivities(ActivityDisplayType pType)
        {
            List<ActivityAdapter> activities = new List<ActivityAdapter>();
            foreach (var item in _activities)
            {
                if (item.Value.Record.display_type == (int)pType)
                {
                    activities.Add(item.Value);
                }
            }
            return activities;
        }

        /// <summary>
        /// True if any valid activity of this display type is unlocked at the player's level and
        /// reports a red point; the daily login gift is always skipped.
        /// </summary>
        public bool IsActivitiesRedPointOn(ActivityDisplayType type)
        {
            foreach (var item in Instance.Activities.Values)
            {
                if (item != null && item.Valid)
                {
                    //额外判断
                    if (item.Record.id == (int)table.ActivityIDDefine.ACTIVITY_ID_LOGIN_GIFT_EVERY_DAY)
                        continue;
                    //玩炫酷的橙卡无限购买
                    if (item.Record.display_type == (int)type && item.Record.open_min_level <= UserManager.Instance.DynamicInfo.level && item.IsRedPointOn())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsFirstRechargeRedOn(out bool show)
        {
            // show becomes true while the FLAG_GOT counter is 0, meaning the first charge award is
            // not taken; the red dot additionally needs the activity to be marked displayed and
            // its adapter to report a red point.
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_FIRST_CHARGE);
            show = false;
            if (activity == null || !activity.Valid)
                return false;

            int getAwardFlag = activity.Info.counters[(int)ActivityAdapterCommon.COUNTER_INDEX.FLAG_GOT];
            if (getAwardFlag == 0)
            {
                show = true;
            }
            if (activity.Info.display)
            {
                return activity.IsRedPointOn();
            }
            return false;
        }
        public bool OnePackageActivityHasGetAll(int activity_id)
        {
            // A missing adapter or table record counts as all claimed, so there is nothing to
            // show.
            ActivityAdapter tmpAdapter = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (tmpAdapter == null)
                return true;
            ActivityRecord activity_record = TableManager.Instance.activities_.GetRecord(activity_id);
            if (null == activity_record)
            {
                return true;
            }
            int index = 0;
            // Walks gift config rows 0, 1, 2... of the activity's config and returns false at the
            // first sub_id not flagged in counter 0; a config with no rows returns true.
            while (true)
            {
                ActivityGiftAwardConfigRecord temp_activity_gift_config_record = TableManager.Instance.activities_gift_award_config_.GetRecord(ActivityGiftAwardConfigMeta.get_map_key(activity_record.config_id, index));
                if (temp_activity_gift_config_record != null)
                {
                    index++;
                    if (!tmpAdapter.IsCounterBitFlagMark(0, (uint)temp_activity_gift_config_record.sub_id))
                    {
                        return false;
                    }
                }
                else
                {
                    break;
                }
            }
            return true;
        }
        public bool GetFlashSaleHasBuyFlag(int index)
        {
            bool hasBuy = false;
            // Reads the activity currently selected in ActivityNormalPanel, so the panel must
            // exist and its activity must be in _activities; the indexer throws
            // KeyNotFoundException otherwise.
            var panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);
            var selectActivityId = panel.GetSelectActivityId();
            // Counter 2 is read as a bit set of bought items; 0 means nothing bought and skips the
            // bit test.
            var cnt = ActivityManager.Instance.Activities[(uint)selectActivityId].Info.counters[2];
            if (cnt > 0)
            {
                BitFlagSetProxy bitFlagP = new BitFlagSetProxy();
                var flagArry = BitConverter.GetBytes(cnt);
                bitFlagP.Init(flagArry);
                if (bitFlagP.GetFlagByIndex((uint)index))
                {
                    hasBuy = true;
                }
            }
            return hasBuy;
        }

        public bool GetOneActivityHasRewardCanGet(ActivityRecord activity_record)
        {
            ActivityAdapter tmpAdapter = ActivityManager.Instance.GetActivity((uint)activity_record.id);
            if (tmpAdapter == null)
                return false;
            int index = -1;
            // A gift row can be claimed when its sub_id flag in counter 0 is unset and counter 1
            // has reached the row's value. Example: value 100 with a count of 120 and the flag
            // unset returns true.
            while (true)
            {
                index++;
                ActivityGiftAwardConfigRecord temp_activity_gift_config_record = TableManager.Instance.activities_gift_award_config_.GetRecord(ActivityGiftAwardConfigMeta.get_map_key(activity_record.config_id, index));
                if (temp_activity_gift_config_record == null)
                {
                    break;
                }
                if (!tmpAdapter.IsCounterBitFlagMark(0, (uint)temp_activity_gift_config_record.sub_id))
                {
                    if (tmpAdapter.GetCount(1) >= temp_activity_gift_config_record.value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True if any treasure bay level's required prop is usable at the player's level and is
        /// either held or can be made by compounding a held fragment.
        /// </summary>
        public bool HasBayPropCanUse()
        {
            List<TreasureBayLevelRecord> list_bay = TableManager.Instance.treasure_bay_level_.RecordList;

            for (int i = 0; i < list_bay.Count; i++)
            {
                PropItemRecord record_temp = TableManager.Instance.prop_item_.GetRecord((list_bay[i].need_prop_id));
                if (record_temp == null)
                {
                    continue;
                }
                if (UserManager.Instance.DynamicInfo.level < record_temp.use_level)
                {
                    continue;
                }
                int prop_count = ItemManager.Instance.GetPropItemCountByID(list_bay[i].need_prop_id);
                if (prop_count > 0)
                {
                    return true;
                }

                // Looks for a live fragment whose generated items include the required prop and
                // which can be compounded now.
                foreach (var item in ItemManager.Instance.Props.Values)
                {
                    if (item != null && item.Valid && !item.Info.remove_flag && item.Record != null)
                    {
                        if (item.IsItemFrag)
                        {
                            for (int k = 0; k < item.Record.use_gen_param.Count; ++k)
                            {
                                if (item.Record.use_gen_param[k].id == list_bay[i].need_prop_id)
                                {
                                    if (item.CanCompond)
                                    {
                                        //出现红点即返回
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Tests the flag at index in an int bit set; a flag of 0 or any negative value returns
        /// false without reading bits. RoyalBuyGoodFlag does the same.
        /// </summary>
        public bool GetFlag(int index, int flag)
        {
            bool fa_get_result = false;

            int flag_now = flag;
            if (flag_now > 0)
            {

                BitFlagSetProxy act_dem_flag_proxy = new BitFlagSetProxy();
                byte[] temp_x = BitConverter.GetBytes(flag_now);
                act_dem_flag_proxy.Init(temp_x);
                fa_get_result = act_dem_flag_proxy.GetFlagByIndex((uint)index);

            }

            return fa_get_result;
        }

        public void parse(MSG_SC_ActivityInfo message)
        {
            if (message.full)
            {
                // A full message is kept by reference and becomes the base that later partial
                // messages edit.
                ActivityInfo = message;
            }
            else
            {
                ActivityInfo.version = message.version;

                // Each incoming info replaces the stored one with the same id, or is appended if
                // the id is new; infos not in the message stay.
                for (int i = 0; i < message.infos.Count; ++i)
                {
                    bool mark = false;
                    for (int j = 0; j < ActivityInfo.infos.Count; ++j)
                    {
                        if (ActivityInfo.infos[j].id == message.infos[i].id)
                        {
                            ActivityInfo.infos[j] = message.infos[i];
                            mark = true;
                            break;
                        }
                    }
                    if (!mark)
                    {
                        ActivityInfo.infos.Add(message.infos[i]);
                    }
                }
            }
            // Every stored info is processed, not only the changed ones, so all adapters are
            // refreshed on each message.
            for (int i = 0; i < ActivityInfo.infos.Count; ++i)
            {
                ActivityAdapter adapter = null;
                adapter = GetActivity((uint)ActivityInfo.infos[i].id);
                // GetActivity also returns null for an invalid adapter, so an invalid entry is
                // rebuilt through Create rather than synced.
                if (adapter == null)
                {
                    adapter = ActivityAdapter.Create((uint)ActivityInfo.infos[i].id);
                }
                else
                {
                    adapter.SyncUpdate((uint)ActivityInfo.infos[i].id);
                }
                if (adapter != null)
                {
                    _activities[(uint)ActivityInfo.infos[i].id] = adapter;
                    // The dictionary entry is set before this check, so a time-store activity
                    // briefly maps to its plain adapter before the flash-sale adapter replaces it.
                    if (adapter.Record != null && adapter.Record.config_type == (int)ActivityConfigType.ACTIVITY_CONFIG_TIME_STORE)
                    {
                        // The list keeps one adapter per activity, replaced with the latest on
                        // every parse. The dictionary entry is then replaced by a new flash-sale
                        // adapter.
                        adapter_limit_store_list.RemoveAll(a => a.Record != null && a.Record.id == adapter.Record.id);
                        adapter_limit_store_list.Add(adapter);
                        ActivityAdapter tmp_adapter = new ActivityAdapterFlashSale((uint)ActivityInfo.infos[i].id);
                        _activities[(uint)ActivityInfo.infos[i].id] = tmp_adapter;
                    }
                    //---------------策划的需求
                    if (adapter.Record != null && adapter.Record.id == (int)ActivityIDDefine.ACTIVITY_ID_CHARGE_RETURN)
                    {
                        // Overwrites counters 2 and 3 with fixed values on the stored adapter's
                        // Info each time the charge-return activity is parsed.
                        _activities[(uint)ActivityInfo.infos[i].id].Info.counters[2] = 122;
                        _activities[(uint)ActivityInfo.infos[i].id].Info.counters[3] = 124;
                    }

                }
            }
            // The UI is notified only after every adapter is in place, so listeners see the full
            // updated set.
            UIManager.Instance.activityNotifyer.Notify();

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                var panel = UIManager.Instance.GetPanel<MainPanel>(null);
                panel.UpdateInfo();
            }
            // Runs only on the first parse after start or CleanUp; later table lookups do not
            // rebuild the map.
            if (!hasAddDrawData)
            {
                DrawActivityIdNeedID.Clear();
                foreach (var item in TableManager.Instance.activities_.RecordList)
                {
                    if (item == null)
                        continue;
                    // Only activities with display type 6 that also have a draw config row get an
                    // entry.
                    if (item.display_type != 6)
                        continue;
                    var needItem = TableManager.Instance.activity_draw_configs_.GetRecord(item.config_id);
                    if (needItem != null)
                    {
                        DrawActivityIdNeedID.Add(item.id, needItem.cost_id);
                    }
                }
                hasAddDrawData = true;
            }

        }

        public void parse(MSG_SC_TBaySynInfo message)
        {
            TBayInfo = message;
            if (message.curr_tbay_data != null)
            {
                // close_time is added as seconds to the current game clock; a value of 3600 puts
                // the close time one hour from now.
                TBayCloseTime = GameClock.now.AddSeconds(message.curr_tbay_data.close_time);
            }
            else
            {
                TBayCloseTime = DateTime.MinValue;
            }
            // Without a current bay every bay panel is closed so none stays open on stale data.
            if (message.curr_tbay_data == null)
            {
                UIManager.Instance.ClosePanel<BayMainPanel>();
                UIManager.Instance.ClosePanel<BayOpenPanel>();
                UIManager.Instance.ClosePanel<BayInviteDetailPanel>();
                UIManager.Instance.ClosePanel<BayInviteUserPanel>();
            }
        }

        public void Send_MSG_CS_ActivityCommand(int id, int cmd_id, List<long> cmd_params)
        {
            MSG_CS_ActivityCommand sendMsg = new MSG_CS_ActivityCommand();
            sendMsg.id = id;
            sendMsg.cmd = new ActivityCommand();
            sendMsg.cmd.cmd_id = cmd_id;
            // A null parameter list sends the command with no parameters.
            if (cmd_params != null)
            {
                for (int i = 0; i < cmd_params.Count; ++i)
                {
                    sendMsg.cmd.cmd_params.Add(cmd_params[i]);
                }
            }
            NetworkManager.Instance.SendMessage(sendMsg);
        }

        /// <summary>
        /// Sends a prebuilt command; wait is passed on to NetworkManager.SendMessage.
        /// </summary>
        public void Send_MSG_CS_ActivityCommand(int id, ActivityCommand cmd, bool wait = true)
        {
            MSG_CS_ActivityCommand sendMsg = new MSG_CS_ActivityCommand();
            sendMsg.id = id;
            sendMsg.cmd = cmd;
            NetworkManager.Instance.SendMessage(sendMsg, wait);
        }

        public void Send_MSG_CS_ActivityResetRuntimes(int id)
        {
            MSG_CS_ActivityResetRuntimes sendMsg = new MSG_CS_ActivityResetRuntimes();
            sendMsg.id = id;
            NetworkManager.Instance.SendMessage(sendMsg);
        }
        public bool RoyalBuyGoodFlag(int index, int flag)
        {
            bool fa_get_result = false;

            int flag_now = flag;

            if (flag_now > 0)
            {
                BitFlagSetProxy act_dem_flag_proxy = new BitFlagSetProxy();
                byte[] temp_x = BitConverter.GetBytes(flag_now);
                act_dem_flag_proxy.Init(temp_x);
                fa_get_result = act_dem_flag_proxy.GetFlagByIndex((uint)index);
            }

            return fa_get_result;
        }
        public void CreatePVPTeam(ActivityAdapter adapter, bool join_last_team = false)
        {
            // Creates a team for the adapter's activity at difficulty index 0 under the player's
            // name; join_last_team is passed through.
            var teamCustomInfo = new TeamCustomInfo();
            teamCustomInfo.activity_id = (uint)adapter.Info.id;
            teamCustomInfo.diff_index = 0;
            TeamManager.Instance.Send_MSG_CS_TeamCreate(teamCustomInfo, UserManager.Instance.DynamicInfo.name, false, false, false, join_last_team);
        }
        /// <summary>
        /// Same as CreatePVPTeam but with the caller's difficulty index and join_last_team always
        /// false.
        /// </summary>
        public void CreatePVETeam(ActivityAdapter adapter, uint diff_index)
        {
            var teamCustomInfo = new TeamCustomInfo();
            teamCustomInfo.activity_id = (uint)adapter.Info.id;
            teamCustomInfo.diff_index = diff_index;
            TeamManager.Instance.Send_MSG_CS_TeamCreate(teamCustomInfo, UserManager.Instance.DynamicInfo.name, false, false, false, false);
        }
    }
}
