// The game server stand-in's answers to the main screen's own buttons, and what it sends of them as the player enters:
//   on entering     MSG_SC_ActivityInfo  the activities of the client's tables that are open at the player's level
//                                        (shown, open, their counters), and MSG_SC_DTaskInfo  the player's daily
//                                        missions (those of the client's tables it may take at its level; the log-in
//                                        mission done by entering), MSG_SC_BTaskInfo  the beginner task: its day (from
//                                        the character's creation), the missions of the days up to it (their
//                                        progress the player's entries into the game) and how many are claimed,
//                                        MSG_SC_TBaySynInfo  the treasure bays opened today
//                                        (the player is in none), MSG_SC_DiamondStoreList  the diamonds' shop
//   MSG_CS_DiamondStoreBuyOrder -> MSG_SC_DiamondStoreBuyOrder  the order for a product of the shop (the client pays it
//                      through its billing, whose stand-in never pays)
//   MSG_CS_DiamondStoreBuyCancel -> MSG_SC_DiamondStoreBuyCancel  the unpaid order cancelled; nothing is given
//   MSG_CS_RankList -> MSG_SC_RankList  the players it keeps ranked by level (the server list), or the player alone
//                      (the friends list: it keeps no friends); the player's own rank and level
//   MSG_CS_MissionOper -> a done daily or beginner mission's award added to the items (MSG_SC_ItemInfo with the grids
//                      it changed), the mission claimed (MSG_SC_DTaskInfo or MSG_SC_BTaskInfo with it), then
//                      MSG_SC_MissionOper; a mission not done, or claimed before, only gets MSG_SC_MissionOper
//   MSG_CS_ActivityCommand (the level gift, activity 20) -> a tier claimed: its awards added to the items
//                      (MSG_SC_ItemInfo), the tier marked claimed (MSG_SC_ActivityInfo: counter 0 the tiers claimed, a bit
//                      a sub id; counter 1 the player's level, also sent on entering), MSG_SC_ActivityCommand ERR_SUCCEED;
//                      refused (EC_ERROR_UNKNOWN) below the tier's level or claimed before
//   MSG_CS_BuyBeginnerItem -> the beginner task's flash sale of a day up to the player's (store_beginner), once: its
//                      price taken from the diamonds held (MSG_SC_UserInfo), its goods given (MSG_SC_ItemInfo), the day
//                      marked bought (MSG_SC_BTaskInfo's buy_flags), MSG_SC_BuyBeginnerItem ERR_SUCCEED; refused while
//                      the diamonds are short with the client's notice (MSG_SC_SystemTip D_DIAMOND_TIPS),
//                      MSG_SC_BuyBeginnerItem EC_ERROR_UNKNOWN
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // How many counters an activity carries (ActivityInfo.counters; the client reads them by index).
    const int ActivityCounters = 10;
    // The level gift, the package activity's task tab (a gift activity): its counters, the tiers claimed (a bit a tier's
    // sub id) and the level reached.
    const int LevelGift = 20;
    const int GiftClaimed = 0;
    const int GiftReached = 1;

    public sealed partial class Player
    {
        // The daily missions taken, made on the first entry.
        public List<MissionAcceptedInfo> daily_missions;
        public uint mission_version = 1;
        // The beginner task's missions taken, made on the first entry; the entries into the game (what they count).
        public List<MissionAcceptedInfo> beginner_missions;
        public uint beginner_version = 1;
        public int entries;
        // The flash sale's days bought, a bit a day from day 1 (the client's buy_flags).
        public int beginner_buys;
        // The treasure bays opened today (none in a bay now).
        public int bays_opened;
        // The purchase orders taken.
        public int orders;
        // The level gift's tiers claimed, a bit a tier's sub id.
        public int gift_claimed;

        /// <summary>The activities open at the player's level, each shown and open with its counters at 0.</summary>
        public MSG_SC_ActivityInfo ActivityInfo()
        {
            var info = new MSG_SC_ActivityInfo { version = 1, full = true };
            foreach (ActivityRecord activity in Tables.Records<ActivityRecord>())
            {
                if (activity.open_min_level <= level && level <= activity.open_max_level)
                {
                    var one = new proto.ActivityInfo { id = activity.id, display = true, open = true, state = ActivityStateFlag.AS_OPEN };
                    one.counters.AddRange(new int[ActivityCounters]);
                    if (activity.id == DailyCheck)
                    {
                        CheckCounters(one);
                    }
                    if (activity.id == LevelGift)
                    {
                        one.counters[GiftClaimed] = gift_claimed;
                        one.counters[GiftReached] = level;
                    }
                    info.infos.Add(one);
                }
            }
            return info;
        }

        /// <summary>The daily missions: the first time, each the player may take at its level, its progress 1 (entering done).</summary>
        public MSG_SC_DTaskInfo DailyMissions()
        {
            if (daily_missions == null)
            {
                daily_missions = new List<MissionAcceptedInfo>();
                foreach (DailyTaskMissionRefreshRecord daily in Tables.Records<DailyTaskMissionRefreshRecord>())
                {
                    MissionRecord mission = Tables.Records<MissionRecord>().Find(m => m.id == daily.record_key);
                    if (mission != null && daily.accept_level <= level)
                    {
                        bool done = mission.objects.Count > 0 && mission.objects[0].value <= 1;
                        daily_missions.Add(new MissionAcceptedInfo { key = mission.id, id = mission.id, state = done ? MissionState.MS_FINISH : MissionState.MS_ACCEPTED, objects = { 1 } });
                    }
                }
            }
            var info = new MSG_SC_DTaskInfo { version = mission_version, is_full = true };
            info.mission.AddRange(daily_missions);
            return info;
        }

        /// <summary>The beginner task's day: the first from the character's creation, a day on each 24 hours.</summary>
        public int BeginnerDay()
        {
            return (int)((DateTimeOffset.UtcNow.ToUnixTimeSeconds() - create_time) / 86400) + 1;
        }

        /// <summary>
        /// The beginner task on an entry: the missions of the days up to today (G_BEGINNER_MISSION, a list of ids a day)
        /// taken, each one's progress the entries, done at its target unless claimed; the claimed ones counted.
        /// </summary>
        public MSG_SC_BTaskInfo BeginnerMissions()
        {
            entries++;
            if (beginner_missions == null)
            {
                beginner_missions = new List<MissionAcceptedInfo>();
            }
            GlobalRecord days = Tables.Records<GlobalRecord>().Find(g => g.id == "G_BEGINNER_MISSION");
            for (int day = 0; days != null && day < days.rst_int.Count && day < BeginnerDay(); day++)
            {
                foreach (int id in days.rst_int[day].value)
                {
                    MissionRecord mission = Tables.Records<MissionRecord>().Find(m => m.id == id);
                    MissionAcceptedInfo taken = beginner_missions.Find(m => m.id == id);
                    if (mission == null)
                    {
                        continue;
                    }
                    if (taken == null)
                    {
                        taken = new MissionAcceptedInfo { key = id, id = id, objects = { 0 } };
                        beginner_missions.Add(taken);
                    }
                    if (taken.state != MissionState.MS_REWARDED)
                    {
                        taken.objects[0] = entries;
                        taken.state = entries >= mission.objects[0].value ? MissionState.MS_FINISH : MissionState.MS_ACCEPTED;
                    }
                }
            }
            var info = new MSG_SC_BTaskInfo { version = beginner_version, is_full = true, cur_day = BeginnerDay(), final_award = false, buy_flags = beginner_buys };
            info.complete_mission_num = beginner_missions.FindAll(m => m.state == MissionState.MS_REWARDED).Count;
            info.mission.AddRange(beginner_missions);
            return info;
        }
    }

    sealed partial class Session
    {
        /// <summary>What the main screen's buttons read, sent as the player enters (the session kept for the mail written to it).</summary>
        void EnterMainPanel(Player player)
        {
            lock (in_game)
            {
                in_game[account_] = this;
            }
            Send(player.ActivityInfo(), 0);
            Send(player.DailyMissions(), 0);
            Send(player.BeginnerMissions(), 0);
            Send(new MSG_SC_TBaySynInfo { version = 1, open_times = player.bays_opened }, 0);
            Send(DiamondStore(), 0);
        }

        /// <summary>The session closed: let go, a mail written to its player kept for its next entry.</summary>
        public void Leave()
        {
            lock (in_game)
            {
                Session kept;
                if (in_game.TryGetValue(account_, out kept) && kept == this)
                {
                    in_game.Remove(account_);
                }
            }
        }

        /// <summary>The diamonds' shop: 60 diamonds for 0.99, 300 (and 30 more) for 4.99.</summary>
        static MSG_SC_DiamondStoreList DiamondStore()
        {
            var store = new MSG_SC_DiamondStoreList();
            store.items.Add(new DiamondStoreItem { id = 1, cnt = 60, add_cnt = 0, price = 99, productid = "diamonds_60", display = true, month_card_id = -1, icon = "", desc = "" });
            store.items.Add(new DiamondStoreItem { id = 2, cnt = 300, add_cnt = 30, price = 499, productid = "diamonds_300", display = true, month_card_id = -1, icon = "", desc = "" });
            return store;
        }

        /// <summary>
        /// A purchase: the order for a product of the shop is taken (the client pays through its billing); its cancel is
        /// confirmed. The stand-in's billing never pays, so nothing is given.
        /// </summary>
        void AnswerPurchase(Player player, IExtensible message, ushort seq)
        {
            if (message is MSG_CS_DiamondStoreBuyOrder)
            {
                int id = ((MSG_CS_DiamondStoreBuyOrder)message).id;
                var order = new MSG_SC_DiamondStoreBuyOrder { id = id };
                order.ret = DiamondStore().items.Exists(item => item.id == id) ? ErrorCode.ERR_OK : ErrorCode.ERR_ORDER_BUY_CONFLICT_OR_CANCEL;
                if (order.ret == ErrorCode.ERR_OK)
                {
                    order.cp_order_id = GuidOf(account_) + "_" + (++player.orders);
                }
                Send(order, seq);
            }
            else
            {
                var cancel = (MSG_CS_DiamondStoreBuyCancel)message;
                Send(new MSG_SC_DiamondStoreBuyCancel { ret = ErrorCode.ERR_OK, cp_order_id = cancel.cp_order_id, state = cancel.state }, seq);
            }
        }

        /// <summary>The main screen's own buttons: the rankings, a daily mission claimed, the beginner task's flash sale.</summary>
        void AnswerMainPanel(Player player, IExtensible message, ushort seq)
        {
            if (message is MSG_CS_BuyBeginnerItem)
            {
                BuyBeginnerItem(player, (MSG_CS_BuyBeginnerItem)message, seq);
                return;
            }
            if (message is MSG_CS_MissionOper)
            {
                ClaimMission(player, (MSG_CS_MissionOper)message, seq);
                return;
            }
            if (message is MSG_CS_DiamondStoreBuyOrder || message is MSG_CS_DiamondStoreBuyCancel)
            {
                AnswerPurchase(player, message, seq);
                return;
            }
            if (message is MSG_CS_ActivityCommand)
            {
                ClaimLevelGift(player, (MSG_CS_ActivityCommand)message, seq);
                return;
            }
            var ask = (MSG_CS_RankList)message;
            var ranked = new List<KeyValuePair<string, Player>>();
            lock (players)
            {
                foreach (KeyValuePair<string, Player> other in players)
                {
                    if (ask.query_type == RankQueryType.RANK_SERVER || other.Key == account_)
                    {
                        ranked.Add(other);
                    }
                }
            }
            // The higher level first; of one level, the character created first.
            ranked.Sort((a, b) => a.Value.level != b.Value.level ? b.Value.level.CompareTo(a.Value.level) : a.Value.create_time.CompareTo(b.Value.create_time));
            var answer = new MSG_SC_RankList { rank_id = ask.rank_id, query_type = ask.query_type, info = new RankListInfo() };
            for (int i = 0; i < ranked.Count; i++)
            {
                Player one = ranked[i].Value;
                answer.info.rank_list.Add(new RankInfo { guid = GuidOf(ranked[i].Key), name = one.name, level = (uint)one.level, score = one.level, rank = i + 1,
                    icon = new RankIconInfo { hero_id = one.main_hero } });
                if (ranked[i].Key == account_)
                {
                    answer.info.my_rank = i + 1;
                }
            }
            answer.info.score = player.level;
            Send(answer, seq);
        }

        /// <summary>
        /// A tier of the level gift claimed (its sub id the command's parameter), as the daily check's award is: its awards
        /// given, the tier marked claimed; refused below its level or claimed before.
        /// </summary>
        void ClaimLevelGift(Player player, MSG_CS_ActivityCommand command, ushort seq)
        {
            var answer = new MSG_SC_ActivityCommand { ret = ErrorCode.EC_ERROR_UNKNOWN, id = command.id, cmd = command.cmd };
            long sub = command.cmd != null && command.cmd.cmd_params.Count > 0 ? command.cmd.cmd_params[0] : -1;
            ActivityGiftAwardConfigRecord tier = Tables.Records<ActivityGiftAwardConfigRecord>().Find(t => t.id == LevelGift && t.sub_id == sub);
            if (tier != null && tier.value <= player.level && (player.gift_claimed & (1 << (int)sub)) == 0)
            {
                var given = new List<PropItemInfo>();
                foreach (ActivityGiftAwardConfigStruct.Awards award in tier.awards.FindAll(a => a.type == (int)AwardType.AWARD_TYPE_PROP_ITEM))
                {
                    given.Add(player.Give(award.id, award.cnt));
                }
                player.item_version++;
                Send(player.ItemInfo(given), 0);
                player.gift_claimed |= 1 << (int)sub;
                Send(new MSG_SC_ActivityInfo { version = 1, full = false, infos = { player.ActivityInfo().infos.Find(a => a.id == LevelGift) } }, 0);
                answer.ret = ErrorCode.ERR_SUCCEED;
            }
            Send(answer, seq);
        }

        /// <summary>
        /// The flash sale of a day up to the player's, not bought before, bought for its price in diamonds: its goods
        /// given and the day marked bought; refused with the client's notice while the diamonds are short.
        /// </summary>
        void BuyBeginnerItem(Player player, MSG_CS_BuyBeginnerItem buy, ushort seq)
        {
            StoreBeginnerRecord goods = Tables.Records<StoreBeginnerRecord>().Find(r => r.day == buy.day);
            int bought = 1 << (buy.day - 1);
            var answer = new MSG_SC_BuyBeginnerItem { ret = ErrorCode.EC_ERROR_UNKNOWN };
            if (goods != null && buy.day <= player.BeginnerDay() && (player.beginner_buys & bought) == 0 && Pay(ref player.diamond, goods.price, "#D_DIAMOND_TIPS", seq))
            {
                Give(player, goods.type, goods.id, goods.cnt);
                Send(new MSG_SC_UserInfo { diamond = player.diamond }, 0);
                player.beginner_buys |= bought;
                Send(new MSG_SC_BTaskInfo { version = ++player.beginner_version, is_full = false, buy_flags = player.beginner_buys }, 0);
                answer.ret = ErrorCode.ERR_SUCCEED;
            }
            Send(answer, seq);
        }

        /// <summary>A done daily or beginner mission claimed: its award's items given, the mission marked claimed.</summary>
        void ClaimMission(Player player, MSG_CS_MissionOper message, ushort seq)
        {
            bool beginner = message.type == MissionType.MT_BEGINNER;
            List<MissionAcceptedInfo> missions = beginner ? player.beginner_missions : player.daily_missions;
            MissionAcceptedInfo taken = missions == null ? null : missions.Find(m => m.id == message.id);
            MissionRecord mission = Tables.Records<MissionRecord>().Find(m => m.id == message.id);
            if (taken != null && mission != null && taken.state == MissionState.MS_FINISH)
            {
                MissionAwardRecord award = Tables.Records<MissionAwardRecord>().Find(a => a.record_key == mission.award_id);
                var claimed = new MailInfo { head_info = new MailHeadInfo() };
                if (award != null)
                {
                    foreach (MissionAwardStruct.Award one in award.award)
                    {
                        claimed.attachemnt_list.Add(new MailAttachmentInfo { type = one.type, id = one.id, num = one.num });
                    }
                }
                Send(player.ItemInfo(player.Claim(claimed)), 0);
                taken.state = MissionState.MS_REWARDED;
                if (beginner)
                {
                    var claimedOne = new MSG_SC_BTaskInfo { version = ++player.beginner_version, is_full = false,
                        complete_mission_num = missions.FindAll(m => m.state == MissionState.MS_REWARDED).Count };
                    claimedOne.mission.Add(taken);
                    Send(claimedOne, 0);
                }
                else
                {
                    player.mission_version++;
                    var changed = new MSG_SC_DTaskInfo { version = player.mission_version, is_full = false };
                    changed.mission.Add(taken);
                    Send(changed, 0);
                }
            }
            Send(new MSG_SC_MissionOper { oper_type = message.oper_type, type = message.type, id = message.id }, seq);
        }
    }
}
