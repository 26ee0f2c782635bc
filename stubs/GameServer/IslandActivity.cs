// Stand-in for the game server's answers to the island's challenge and the activity task's daily check (part of the game
// server stand-in, GameServer.cs):
//   the island's info (Town.cs) -> its fifteen guards, each with its line-up (the static hero of its stage, IslandGuards),
//                   and the player's heroes at full hp (the stand-in keeps no wounds)
//   MSG_CS_DesertIslandChallenge -> MSG_SC_StartBattle  the island's current guard fought by the line-up the client sent: a
//                   pve battle in the island's scene group (IslandSceneGroup, from the client's tables), the guard's robot
//                   on the camp hostile to the player's, then MSG_SC_DesertIslandChallenge; refused (EC_ERROR_UNKNOWN,
//                   no battle) once every guard is beaten
//   MSG_CS_EndBattle (of an island battle, see GameServer.cs) -> on the victory the client reports, the next guard is the
//                   one to fight: the island's info, then MSG_SC_EndBattle; a loss leaves the guard to fight again
//   the island's info (Town.cs) -> its level for the player's (desert_island_level, from the client's tables) and a bit
//                   for each stage whose treasure can be claimed: its three guards beaten, its treasure not claimed since
//                   the island started
//   MSG_CS_DesertIslandAward -> the treasure of the stage the client names: its awards (desert_island_award of the
//                   island level's award_id for the stage) given (MSG_SC_ItemInfo with the grids it changed), the treasure
//                   marked claimed (the island's info), then MSG_SC_DesertIslandAward; refused (EC_ERROR_UNKNOWN) while it
//                   cannot be claimed
//   on entering     the daily check's counters in MSG_SC_ActivityInfo: its awards claimed (a bit each) and the days the
//                   player signed in this month (the days it entered on)
//   MSG_CS_ActivityCommand for the daily check (activity 10, DailySignCmd_GetAward, cmd_params[0] the award's index) ->
//                   the award of this month's sign-in (sign_award, from the client's tables) given (MSG_SC_ItemInfo with
//                   the grids it changed), the award marked claimed (MSG_SC_ActivityInfo with the daily check), then
//                   MSG_SC_ActivityCommand; an award claimed before, not signed for yet or missing is refused
//                   (EC_MONTH_CHECK_FAIL)
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // The island's battle (tools/tablegen/Town.cs): its scene group, also its stage; the guards' static heroes, one a stage
    // (guard i of the fifteen fields IslandGuards[i / 3]).
    const int IslandSceneGroup = 2511;
    static readonly int[] IslandGuards = { 2511, 2512, 2513, 2514, 2515 };

    /// <summary>The island's guard at the index given: its name, and its line-up the static hero of its stage.</summary>
    static DesertIslandEnemyInfo IslandGuard(int index)
    {
        StaticHerosRecord hero = Tables.Records<StaticHerosRecord>().Find(h => h.id == IslandGuards[index / 3]);
        var guard = new DesertIslandEnemyInfo { guid = (ulong)(index + 1), name = "Guard " + (index + 1), heros = new PVPLineUpMetaInfo() };
        guard.show_hero = new BasicUserShowHeroInfo { id = hero.hero_id };
        guard.heros.heros.Add(new PVPLineUpMetaInfo.HeroInfo { monster_id = hero.id, id = hero.hero_id, level = hero.level, star = 1, left_hp = -1, max_hp = hero.hp });
        return guard;
    }

    /// <summary>The island's level for the player's (desert_island_level), 0 when the tables hold none.</summary>
    static int IslandLevel(Player player)
    {
        DesertIslandLevelRecord level = Tables.Records<DesertIslandLevelRecord>().Find(l => l.min_level <= player.level && player.level <= l.max_level);
        return level == null ? 0 : level.id;
    }

    /// <summary>Whether the treasure of the stage can be claimed: its three guards beaten, it not claimed yet.</summary>
    static bool IslandTreasureReady(Player player, int progress, int stage)
    {
        return stage >= 0 && stage < 5 && progress >= (stage + 1) * 3 && (player.island_claimed & (1 << stage)) == 0;
    }

    /// <summary>The island's award flags: a bit for each stage whose treasure can be claimed.</summary>
    static byte[] IslandTreasures(Player player, int progress)
    {
        var flags = new byte[1];
        for (int stage = 0; stage < 5; stage++)
        {
            if (IslandTreasureReady(player, progress, stage))
            {
                flags[0] |= (byte)(1 << stage);
            }
        }
        return flags;
    }

    // The daily check's activity and its counters (ActivityAdapterDailyCheck.FLAG_GOT, SIGN_TIMES).
    const int DailyCheck = 10;
    const int CheckClaimed = 0;
    const int CheckSigned = 1;

    public sealed partial class Player
    {
        // The month the daily check counts (its year * 12 + month), the days of it the player entered on and the awards
        // claimed in it, a bit each.
        public int check_month;
        public readonly HashSet<DateTime> check_days = new HashSet<DateTime>();
        public int check_claimed;
        // The island's treasures claimed since it started, a bit for each stage.
        public int island_claimed;

        /// <summary>The daily check's counters: today signed in, the awards claimed and the days signed this month.</summary>
        public void CheckCounters(proto.ActivityInfo check)
        {
            DateTime today = DateTime.Now.Date;
            if (check_month != today.Year * 12 + today.Month)
            {
                check_month = today.Year * 12 + today.Month;
                check_days.Clear();
                check_claimed = 0;
            }
            check_days.Add(today);
            check.counters[CheckClaimed] = check_claimed;
            check.counters[CheckSigned] = check_days.Count;
        }
    }

    /// <summary>The messages answered here: the island's challenge and treasures, the daily check's command.</summary>
    static bool IsIslandActivity(IExtensible message)
    {
        var command = message as MSG_CS_ActivityCommand;
        return message is MSG_CS_DesertIslandChallenge || message is MSG_CS_DesertIslandAward || command != null && command.id == DailyCheck;
    }

    sealed partial class Session
    {
        /// <summary>The player's heroes on the island (its main hero and those recruited), each at full hp.</summary>
        DesertIslandHeroBag IslandHeroes(Player player)
        {
            var bag = new DesertIslandHeroBag();
            var heroes = new List<HeroInfo>(player.HeroInfo().heros);
            heroes.AddRange(RecruitsOf(account_, player).heroes);
            foreach (HeroInfo hero in heroes)
            {
                bag.heros.Add(new DesertIslandHeroBag.HeroInfo { grid_index = hero.grid_index, left_hp_rate = 1f });
            }
            return bag;
        }

        void AnswerIslandActivity(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (message is MSG_CS_DesertIslandChallenge)
                {
                    IslandChallenge(player, (MSG_CS_DesertIslandChallenge)message, seq);
                    return;
                }
                if (message is MSG_CS_DesertIslandAward)
                {
                    ClaimIslandTreasure(player, ((MSG_CS_DesertIslandAward)message).award_index, seq);
                    return;
                }
                ClaimDailyCheck(player, (MSG_CS_ActivityCommand)message, seq);
            }
        }

        /// <summary>A signed-for award of the daily check claimed: its items given, the award marked claimed.</summary>
        void ClaimDailyCheck(Player player, MSG_CS_ActivityCommand command, ushort seq)
        {
            var answer = new MSG_SC_ActivityCommand { ret = ErrorCode.EC_MONTH_CHECK_FAIL, id = command.id, cmd = command.cmd };
            long index = command.cmd != null && command.cmd.cmd_params.Count > 0 ? command.cmd.cmd_params[0] : -1;
            SignAwardRecord award = Tables.Records<SignAwardRecord>().Find(a => a.month == DateTime.Now.Month && a.times == index + 1);
            var info = player.ActivityInfo().infos.Find(a => a.id == DailyCheck);
            if (award != null && info != null && index < info.counters[CheckSigned] && (player.check_claimed & (1 << (int)index)) == 0)
            {
                if (award.award_type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                {
                    PropItemInfo given = player.Give(award.award_id, award.award_cnt);
                    player.item_version++;
                    Send(player.ItemInfo(new[] { given }), 0);
                }
                player.check_claimed |= 1 << (int)index;
                info.counters[CheckClaimed] = player.check_claimed;
                Send(new MSG_SC_ActivityInfo { version = 1, full = false, infos = { info } }, 0);
                answer.ret = ErrorCode.ERR_SUCCEED;
            }
            Send(answer, seq);
        }

        /// <summary>A stage's treasure claimed: its awards given, the treasure marked claimed.</summary>
        void ClaimIslandTreasure(Player player, int stage, ushort seq)
        {
            Town town = TownOf(player);
            DesertIslandLevelRecord level = Tables.Records<DesertIslandLevelRecord>().Find(l => l.id == IslandLevel(player));
            DesertIslandAwardRecord treasure = level == null || stage < 0 || stage >= level.award_id.Count ? null
                : Tables.Records<DesertIslandAwardRecord>().Find(a => a.id == level.award_id[stage]);
            if (treasure == null || !IslandTreasureReady(player, town.island_progress, stage))
            {
                Send(new MSG_SC_DesertIslandAward { ret = ErrorCode.EC_ERROR_UNKNOWN }, seq);
                return;
            }
            var given = new List<PropItemInfo>();
            foreach (DesertIslandAwardStruct.Award award in treasure.award)
            {
                if (award.type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                {
                    given.Add(player.Give(award.id, award.num));
                }
            }
            player.item_version++;
            Send(player.ItemInfo(given), 0);
            player.island_claimed |= 1 << stage;
            Send(Island(player, town), 0);
            Send(new MSG_SC_DesertIslandAward { ret = ErrorCode.ERR_OK }, seq);
        }

        /// <summary>
        /// The battle against the island's current guard for the line-up the client sent; none once every guard is beaten.
        /// </summary>
        void IslandChallenge(Player player, MSG_CS_DesertIslandChallenge message, ushort seq)
        {
            Town town = TownOf(player);
            if (town.island_progress >= 15)
            {
                Send(new MSG_SC_DesertIslandChallenge { ret = ErrorCode.EC_ERROR_UNKNOWN }, seq);
                return;
            }
            DesertIslandEnemyInfo guard = IslandGuard(town.island_progress);
            BattleSceneGroupRecord group = Tables.Records<BattleSceneGroupRecord>().Find(g => g.id == IslandSceneGroup);
            MSG_SC_StartBattle battle = NewBattle(player, StageType.STAGE_TYPE_DESERT_ISLAND, BattleType.PVE, group, IslandSceneGroup);
            battle.player_data.Add(PlayerSide(player, message.lineup_info ?? player.lineup));
            var robot = new ArenaChallengeInfo { name = guard.name, level = guard.heros.heros[0].level };
            robot.heros.Add(new ArenaChallengeInfo.HeroInfo { monster_id = guard.heros.heros[0].monster_id, level = robot.level });
            battle.player_data.Add(RobotSide(robot));
            player.battle = battle;
            Send(battle, 0);
            Send(new MSG_SC_DesertIslandChallenge { ret = ErrorCode.ERR_OK }, seq);
        }

        /// <summary>The end of an island battle as the client reports it: a victory makes the next guard the one to fight.</summary>
        void EndIslandBattle(Player player, MSG_CS_EndBattle message, ushort seq)
        {
            MSG_SC_StartBattle battle = player.battle;
            player.battle = null;
            bool won = Won(message);
            Town town = TownOf(player);
            if (won)
            {
                town.island_progress++;
            }
            Send(Island(player, town), 0);
            MSG_SC_EndBattle answer = EndBattleAnswer(player, battle, message, won);
            answer.stage_result_data.top_finish_time = BestTime(battle, answer.finish_time, won);
            Send(answer, seq);
        }
    }
}
