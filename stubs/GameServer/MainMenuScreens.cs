// Stand-in for the game server's answers to the main menu's other screens (part of the game server stand-in,
// GameServer.cs):
//   MSG_CS_LineUp_Set -> MSG_SC_LineUp_Set  the line-up (its places' heroes and equipment) kept when it is the player's
//                      line-up holding only the player's heroes (summoned ones too) and equipment (Town.cs); else refused
//                      (EC_LINEUP_EXCHANGE_FAILED) and nothing kept; the client's note (cb_msg) echoed; when kept, then the
//                      line-ups as on entering (MSG_SC_LineUpInfo, which the client takes its line-ups from); when the
//                      equipment worn changed, then the player's equipment (MSG_SC_ItemInfo), on which the client redraws it
//   MSG_CS_AwardBoxOpen -> for an unlocked box of the player's (or one whose unlocking has ended): the box's award (its
//                      random package's items, from the client's tables) added to the items (MSG_SC_ItemInfo with the
//                      grids it changed), its place emptied (MSG_SC_AwardBoxInfo), the award given shown
//                      (MSG_SC_SystemAwardTips), then MSG_SC_AwardBoxOpen; any other box is refused (EC_ERROR_UNKNOWN)
//   MSG_CS_AwardBoxBeginCounting -> for a locked box while none of its system counts: its unlocking started, to end
//                      the box's unlock_time on (MSG_SC_AwardBoxInfo), then MSG_SC_AwardBoxBeginCounting; else refused
//   MSG_CS_HeroSummon -> for a hero of the tables the player does not hold, whose souls it has enough of (the hero's
//                      summon_soul_num): the souls spent, the hero the player's (MSG_SC_HeroInfo with the hero and the souls
//                      left), then MSG_SC_HeroSummon with the hero; else MSG_SC_HeroSummon with no hero (uint.MaxValue)
// A new player holds the souls to summon each hero the tables offer for summoning (its summon_soul_num) but its main hero.
// As the player enters the game it gets its boxes (MSG_SC_AwardBoxInfo): the explorer's box system, whose first place a
// new player finds holding an unlocked box and its second a locked one (both the system's first box), and the 3v3's.
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // Each account's boxes, made as its player first enters.
    static readonly Dictionary<string, MSG_SC_AwardBoxInfo> boxes = new Dictionary<string, MSG_SC_AwardBoxInfo>();

    /// <summary>The heroes an account has summoned and the souls it holds, by hero.</summary>
    sealed class Recruits
    {
        public readonly List<HeroInfo> heroes = new List<HeroInfo>();
        public readonly Dictionary<int, int> souls = new Dictionary<int, int>();
    }

    static readonly Dictionary<string, Recruits> recruits = new Dictionary<string, Recruits>();

    static bool IsMainMenuScreens(IExtensible message)
    {
        return message is MSG_CS_LineUp_Set || message is MSG_CS_AwardBoxOpen || message is MSG_CS_AwardBoxBeginCounting || message is MSG_CS_HeroSummon;
    }

    /// <summary>The equipment a line-up's places wear, by its bag grids.</summary>
    static string Worn(LineUpInfo lineup)
    {
        return string.Join(";", lineup.heros.ConvertAll(p => string.Join(",", p.equip_index.FindAll(e => e != -1))));
    }

    /// <summary>The account's recruits; a new player's souls: enough to summon each hero offered for summoning but its main hero.</summary>
    static Recruits RecruitsOf(string account, Player player)
    {
        lock (recruits)
        {
            Recruits found;
            if (!recruits.TryGetValue(account, out found))
            {
                found = new Recruits();
                foreach (HeroRecord hero in Tables.Records<HeroRecord>())
                {
                    if (hero.id != player.main_hero && hero.hero_finish != 0 && hero.summon_soul_num > 0)
                    {
                        found.souls[hero.id] = hero.summon_soul_num;
                    }
                }
                recruits[account] = found;
            }
            return found;
        }
    }

    /// <summary>The recruits' heroes and the souls of every hero, in the order of the hero table (the client's).</summary>
    static MSG_SC_HeroInfo RecruitsInfo(Recruits found, IEnumerable<HeroInfo> heroes)
    {
        var info = new MSG_SC_HeroInfo();
        info.heros.AddRange(heroes);
        foreach (HeroRecord hero in Tables.Records<HeroRecord>())
        {
            int num;
            found.souls.TryGetValue(hero.id, out num);
            info.hero_souls.Add(new HeroSoulInfo { num = (uint)num });
        }
        return info;
    }

    static AwardBoxInfo Box(int id, AwardBoxState state)
    {
        return new AwardBoxInfo { id = id, idSpecified = true, state = state, stateSpecified = true };
    }

    /// <summary>The explorer's box system: four places, a new player's first holding an unlocked box, its second a locked one; the 3v3's.</summary>
    static MSG_SC_AwardBoxInfo BoxesOf(string account)
    {
        lock (boxes)
        {
            MSG_SC_AwardBoxInfo found;
            if (!boxes.TryGetValue(account, out found))
            {
                found = new MSG_SC_AwardBoxInfo { version = 1 };
                AwardBoxSystemRecord system = Tables.Records<AwardBoxSystemRecord>().Find(r => r.id == (int)AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE);
                AwardBoxFullData explore = BoxSystem(AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE);
                int box = system != null && system.new_box_id.Count > 0 ? system.new_box_id[0] : -1;
                explore.boxs[0] = Box(box, AwardBoxState.ABS_OPEN_FINISH);
                explore.boxs[1] = Box(box, AwardBoxState.ABS_NOT_OPEN);
                found.systems.Add(explore);
                found.systems.Add(BoxSystem(AwardBoxSystemType.AWARDBOX_SYSTEM_3V3));
                boxes[account] = found;
            }
            return found;
        }
    }

    partial class Session
    {
        /// <summary>What the player gets as it enters the game, after its items: its boxes.</summary>
        void EnterMainMenuScreens()
        {
            Player player = PlayerOf(account_);
            Recruits found = RecruitsOf(account_, player);
            Send(RecruitsInfo(found, found.heroes), 0);
            Send(BoxesOf(account_), 0);
        }

        void AnswerMainMenuScreens(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (message is MSG_CS_AwardBoxOpen)
                {
                    OpenBox(player, (MSG_CS_AwardBoxOpen)message, seq);
                    return;
                }
                if (message is MSG_CS_AwardBoxBeginCounting)
                {
                    BeginCounting((MSG_CS_AwardBoxBeginCounting)message, seq);
                    return;
                }
                if (message is MSG_CS_HeroSummon)
                {
                    Summon(player, (MSG_CS_HeroSummon)message, seq);
                    return;
                }
                var set = (MSG_CS_LineUp_Set)message;
                var answer = new MSG_SC_LineUp_Set();
                answer.cb_msg = set.cb_msg;
                answer.ret = ErrorCode.EC_LINEUP_EXCHANGE_FAILED;
                LineUpInfo lineup = set.lineup_info;
                bool worn = false;
                if (lineup != null)
                {
                    answer.lineup_index = lineup.lineup_index;
                    List<HeroInfo> heroes = player.HeroInfo().heros;
                    heroes.AddRange(RecruitsOf(account_, player).heroes);
                    if (lineup.lineup_index == player.lineup.lineup_index && lineup.heros.Count == player.lineup.heros.Count
                        && lineup.heros.TrueForAll(p => (p.hero_index == -1 || heroes.Exists(h => h.grid_index == (uint)p.hero_index))
                            && p.equip_index.TrueForAll(e => e == -1 || TownOf(player).equips.Exists(q => q.grid_index == (uint)e))))
                    {
                        worn = Worn(player.lineup) != Worn(lineup);
                        player.lineup = lineup;
                        answer.ret = ErrorCode.kOk;
                    }
                }
                Send(answer, seq);
                if (answer.ret == ErrorCode.kOk)
                {
                    Send(player.LineUpInfo(), 0);
                }
                if (worn)
                {
                    Send(EquipInfo(TownOf(player), TownOf(player).equips), 0);
                }
            }
        }

        /// <summary>An unlocked box (or one whose unlocking has ended) opened: its random package's items given, its place emptied.</summary>
        void OpenBox(Player player, MSG_CS_AwardBoxOpen message, ushort seq)
        {
            MSG_SC_AwardBoxInfo info = BoxesOf(account_);
            var answer = new MSG_SC_AwardBoxOpen { ret = ErrorCode.EC_ERROR_UNKNOWN };
            AwardBoxInfo box = message.system_id >= 0 && message.system_id < info.systems.Count && message.box_index >= 0
                && message.box_index < info.systems[message.system_id].boxs.Count ? info.systems[message.system_id].boxs[message.box_index] : null;
            if (box != null && (box.state == AwardBoxState.ABS_OPEN_FINISH
                || box.state == AwardBoxState.ABS_OPENING && box.open_time <= DateTimeOffset.UtcNow.ToUnixTimeSeconds()))
            {
                AwardBoxRecord record = Tables.Records<AwardBoxRecord>().Find(r => r.id == box.id);
                RandomPackageAwardRecord package = record == null ? null : Tables.Records<RandomPackageAwardRecord>().Find(r => r.id == record.award_id);
                RandomAwardRecord award = package == null ? null : Tables.Records<RandomAwardRecord>().Find(r => r.id == package.random_award_id);
                var changed = new List<PropItemInfo>();
                var tips = new MSG_SC_SystemAwardTips();
                foreach (RandomAwardStruct.Item_award item in award != null ? award.item_award : new List<RandomAwardStruct.Item_award>())
                {
                    if (item.type != (int)AwardType.AWARD_TYPE_PROP_ITEM)
                    {
                        continue;
                    }
                    changed.Add(player.Give(item.id, item.num));
                    tips.awards.Add(new UserAwardInfo { type = item.type, id = item.id, num = item.num });
                }
                player.item_version++;
                Send(player.ItemInfo(changed), 0);
                box.id = -1;
                box.state = AwardBoxState.ABS_NONE;
                info.version++;
                Send(info, 0);
                Send(tips, 0);
                answer.ret = ErrorCode.ERR_SUCCESS;
            }
            Send(answer, seq);
        }

        /// <summary>A hero summoned with its souls: the hero's grid index is its id, as the player's other heroes'.</summary>
        void Summon(Player player, MSG_CS_HeroSummon message, ushort seq)
        {
            Recruits found = RecruitsOf(account_, player);
            HeroRecord hero = Tables.Records<HeroRecord>().Find(h => h.id == (int)message.id);
            int souls;
            var answer = new MSG_SC_HeroSummon { index = uint.MaxValue };
            if (hero != null && hero.id != player.main_hero && !found.heroes.Exists(h => h.id == hero.id)
                && found.souls.TryGetValue(hero.id, out souls) && souls >= hero.summon_soul_num)
            {
                found.souls[hero.id] = souls - hero.summon_soul_num;
                var gained = new HeroInfo { id = hero.id, grid_index = (uint)hero.id, level = 1, star = hero.star_initial };
                found.heroes.Add(gained);
                Send(RecruitsInfo(found, new[] { gained }), 0);
                answer.index = (uint)hero.id;
            }
            Send(answer, seq);
        }

        /// <summary>A locked box's unlocking started, while no box of its system counts.</summary>
        void BeginCounting(MSG_CS_AwardBoxBeginCounting message, ushort seq)
        {
            MSG_SC_AwardBoxInfo info = BoxesOf(account_);
            var answer = new MSG_SC_AwardBoxBeginCounting { ret = ErrorCode.EC_ERROR_UNKNOWN };
            AwardBoxFullData system = message.system_id >= 0 && message.system_id < info.systems.Count ? info.systems[message.system_id] : null;
            AwardBoxInfo box = system != null && message.box_index >= 0 && message.box_index < system.boxs.Count ? system.boxs[message.box_index] : null;
            AwardBoxRecord record = box == null ? null : Tables.Records<AwardBoxRecord>().Find(r => r.id == box.id);
            if (record != null && box.state == AwardBoxState.ABS_NOT_OPEN && !system.boxs.Exists(b => b.state == AwardBoxState.ABS_OPENING))
            {
                box.state = AwardBoxState.ABS_OPENING;
                box.open_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + (uint)record.unlock_time;
                box.open_timeSpecified = true;
                info.version++;
                Send(info, 0);
                answer.ret = ErrorCode.ERR_SUCCESS;
            }
            Send(answer, seq);
        }
    }
}
