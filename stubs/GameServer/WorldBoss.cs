// Stand-in for the game server's world boss fight (part of the game server stand-in, GameServer.cs; the boss, its hub and
// its activity's opening are in Town.cs), from what each player keeps here and the client's own tables:
//   the world boss's activity -> its counters: [3] the player's rank before its last battle, [4] its rank now, [5] when its
//                   last battle started; the player's damage in its last battle and in all
//   MSG_CS_ActivityCommand for the world boss (activity 7, cmd 0) -> MSG_SC_StartBattle  the boss's battle: the stage its
//                   world_boss_config record names, fought in the scenes of the stage's scene group by the player's line-up
//                   (STAGE_TYPE_WORLD_BOSS, the boss in the battle's world boss cache, its last kill when what is left of
//                   its hp is within its monster's), the activity with the battle's time (MSG_SC_ActivityInfo), then
//                   MSG_SC_ActivityCommand; refused (EC_ERROR_UNKNOWN, no battle) within G_WORLD_BOSS_BATTLE_TIME_LIMIT
//                   seconds of the player's last battle or once the boss is down
//   MSG_CS_EndBattle (of a world boss battle, see GameServer.cs) -> the boss's hp lowered by the damage the client reports
//                   for the player, that damage kept for the rank: the activity (MSG_SC_ActivityInfo) and the boss
//                   (MSG_SC_ActivityOpen, is_async), then MSG_SC_EndBattle
//   MSG_CS_RankList for the world boss's rank (17) -> MSG_SC_RankList  the players who dealt it damage, the most first
//   MSG_CS_GetRoomList -> MSG_SC_GetRoomList  the hub's one room with its players
//   MSG_CS_RankAwardGet for the world boss's rank -> the award of the player's tier (rank_award of the rank's award id,
//                   the tier whose ranks hold the player's place) given (MSG_SC_ItemInfo), the award marked claimed (the
//                   activity's counters[1] 1, MSG_SC_ActivityInfo), then MSG_SC_RankAwardGet Success; refused
//                   (EC_ERROR_UNKNOWN) for a player who dealt no damage or claimed it already
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // The world boss's rank (WorldBossPanel.ScanRank) and the counters the client reads (WorldBoss.DragonClick,
    // StageVictoryWorldBossPanel).
    const int WorldBossRank = 17;
    const int BossCounterLastRank = 3;
    const int BossCounterRank = 4;
    const int BossCounterBattleTime = 5;

    /// <summary>What a player keeps of the world boss: its damage in its last battle and in all, its rank before that
    /// battle, when that battle started.</summary>
    sealed class BossFighter
    {
        public Player player;
        public ulong damage;
        public ulong total_damage;
        public int last_rank;
        public int battle_time;
        public bool awarded;
    }

    static readonly List<BossFighter> boss_fighters = new List<BossFighter>();

    static BossFighter FighterOf(Player player)
    {
        lock (boss_fighters)
        {
            BossFighter fighter = boss_fighters.Find(f => f.player == player);
            if (fighter == null)
            {
                fighter = new BossFighter { player = player };
                boss_fighters.Add(fighter);
            }
            return fighter;
        }
    }

    /// <summary>The players who dealt the boss damage, the most first.</summary>
    static List<BossFighter> BossRanking()
    {
        lock (boss_fighters)
        {
            List<BossFighter> ranked = boss_fighters.FindAll(f => f.total_damage > 0);
            ranked.Sort((a, b) => b.total_damage.CompareTo(a.total_damage));
            return ranked;
        }
    }

    /// <summary>The player's place in the ranking (from 1), or 0 while it has dealt no damage.</summary>
    static int BossRankOf(Player player)
    {
        return BossRanking().FindIndex(f => f.player == player) + 1;
    }

    /// <summary>The ranking as the client lists it (each player by the guid of its account), with the player's own place.</summary>
    static RankListInfo BossRankList(Player player)
    {
        var info = new RankListInfo { my_rank = BossRankOf(player), score = (long)FighterOf(player).total_damage };
        List<BossFighter> ranked = BossRanking();
        for (int i = 0; i < ranked.Count; i++)
        {
            Player one = ranked[i].player;
            string account;
            lock (players)
            {
                account = new List<KeyValuePair<string, Player>>(players).Find(p => p.Value == one).Key;
            }
            info.rank_list.Add(new RankInfo { guid = GuidOf(account), name = one.name, level = (uint)one.level, score = (long)ranked[i].total_damage,
                rank = i + 1, guild_name = string.Empty, icon = new RankIconInfo { hero_id = one.main_hero } });
        }
        return info;
    }

    /// <summary>The world boss's activity's counters and the player's damage.</summary>
    static void BossFighterInfo(Player player, ActivityInfo info)
    {
        BossFighter fighter = FighterOf(player);
        info.counters.AddRange(new[] { 0, fighter.awarded ? 1 : 0, 0, fighter.last_rank, BossRankOf(player), fighter.battle_time });
        info.world_boss_info.damage = fighter.damage;
        info.world_boss_info.total_damage = fighter.total_damage;
    }

    /// <summary>The boss as the player's client opens it: its hp, what is left of it, the players in its hub, the ranking.</summary>
    static MSG_SC_ActivityOpen BossOpen(Player player, bool is_async)
    {
        var open = new MSG_SC_ActivityOpen { activity_id = WorldBossActivity };
        open.world_boss_info = new MSG_SC_ActivityOpen.WorldBossInfo { boss_id = WorldBoss, total_hp = boss_hp, left_hp = boss_hp - boss_damage,
            join_player_count = HubCount(), rank_info = BossRankList(player), is_async = is_async };
        return open;
    }

    /// <summary>The messages answered here: the world boss's challenge, its rank and its award, the hub's rooms.</summary>
    static bool IsWorldBoss(IExtensible message)
    {
        var command = message as MSG_CS_ActivityCommand;
        var rank = message as MSG_CS_RankList;
        var award = message as MSG_CS_RankAwardGet;
        return command != null && command.id == WorldBossActivity || rank != null && rank.rank_id == WorldBossRank || message is MSG_CS_GetRoomList
            || award != null && award.rank_id == WorldBossRank;
    }

    sealed partial class Session
    {
        void AnswerWorldBoss(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (message is MSG_CS_ActivityCommand)
                {
                    ChallengeTheBoss(player, (MSG_CS_ActivityCommand)message, seq);
                }
                else if (message is MSG_CS_RankList)
                {
                    var ask = (MSG_CS_RankList)message;
                    Send(new MSG_SC_RankList { rank_id = ask.rank_id, query_type = ask.query_type, info = BossRankList(player) }, seq);
                }
                else if (message is MSG_CS_RankAwardGet)
                {
                    ClaimBossAward(player, seq);
                }
                else
                {
                    var rooms = new MSG_SC_GetRoomList { ret = ErrorCode.ERR_SUCCEED, room_count = 1 };
                    var room = new InteractRoomInfo { room_id = 0 };
                    room.players.AddRange(HubPlayers());
                    rooms.info.Add(room);
                    Send(rooms, seq);
                }
            }
        }

        /// <summary>
        /// The boss's battle for the player's line-up, unless the player fought it within the time limit or the boss is down.
        /// </summary>
        void ChallengeTheBoss(Player player, MSG_CS_ActivityCommand command, ushort seq)
        {
            BossFighter fighter = FighterOf(player);
            int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            GlobalRecord limit = Tables.Records<GlobalRecord>().Find(r => r.id == "G_WORLD_BOSS_BATTLE_TIME_LIMIT");
            WorldBossConfigRecord boss = Tables.Records<WorldBossConfigRecord>().Find(r => r.record_key == WorldBoss);
            BattleSceneGroupRecord group = boss == null ? null : Tables.Records<BattleSceneGroupRecord>().Find(g => g.id == boss.stage_id);
            var answer = new MSG_SC_ActivityCommand { ret = ErrorCode.EC_ERROR_UNKNOWN, id = command.id, cmd = command.cmd };
            if (group == null || boss_damage >= boss_hp || limit != null && limit.r_int.Count > 0 && now - fighter.battle_time <= limit.r_int[0])
            {
                Send(answer, seq);
                return;
            }
            fighter.battle_time = now;
            MSG_SC_StartBattle battle = NewBattle(player, StageType.STAGE_TYPE_WORLD_BOSS, BattleType.PVE, group, boss.stage_id);
            battle.stage_battle_param.world_boss = new StageBattleParam.WorldBossCache { activity_id = WorldBossActivity, boss_id = WorldBoss,
                is_last_kill = boss_hp - boss_damage <= BossMonsterHp(group) };
            battle.player_data.Add(PlayerSide(player, player.lineup));
            player.battle = battle;
            Send(battle, 0);
            Send(new MSG_SC_ActivityInfo { version = 1, full = false, infos = { BossActivity(player) } }, 0);
            answer.ret = ErrorCode.ERR_SUCCEED;
            Send(answer, seq);
        }

        /// <summary>The award of the rank's tier that holds the player's place, once, for a player who dealt damage.</summary>
        void ClaimBossAward(Player player, ushort seq)
        {
            BossFighter fighter = FighterOf(player);
            int rank = BossRankOf(player);
            RankListRecord list = Tables.Records<RankListRecord>().Find(r => r.id == WorldBossRank);
            RankAwardRecord tier = list == null || rank == 0 ? null : Tables.Records<RankAwardRecord>().Find(r => r.id == list.award_id
                && r.min_rank <= rank && (r.max_rank < 0 || rank <= r.max_rank));
            if (tier == null || fighter.awarded)
            {
                Send(new MSG_SC_RankAwardGet { rank_id = WorldBossRank, ret = ErrorCode.EC_ERROR_UNKNOWN }, seq);
                return;
            }
            var given = new List<PropItemInfo>();
            foreach (RankAwardStruct.Award award in tier.award)
            {
                if (award.type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                {
                    given.Add(player.Give(award.id, award.num));
                }
            }
            player.item_version++;
            Send(player.ItemInfo(given), 0);
            fighter.awarded = true;
            Send(new MSG_SC_ActivityInfo { version = 1, full = false, infos = { BossActivity(player) } }, 0);
            Send(new MSG_SC_RankAwardGet { rank_id = WorldBossRank, ret = ErrorCode.Success }, seq);
        }

        /// <summary>The hp of the boss's monster in its battle: the monsters of the npc groups of the group's scenes.</summary>
        static ulong BossMonsterHp(BattleSceneGroupRecord group)
        {
            ulong hp = 0;
            foreach (BattlesceneNpcgroupRecord npcs in Tables.Records<BattlesceneNpcgroupRecord>().FindAll(n => group.scene_list_id.Contains(n.id)))
            {
                foreach (int npc in npcs.npc)
                {
                    MonstersReferenceRecord monster = Tables.Records<MonstersReferenceRecord>().Find(m => m.id == npc);
                    hp += monster == null ? 0 : (ulong)(monster.hp * npcs.hp_factor);
                }
            }
            return hp;
        }

        /// <summary>The end of a world boss battle: the damage the client reports for the player taken off the boss's hp.</summary>
        void EndWorldBossBattle(Player player, MSG_CS_EndBattle message, ushort seq)
        {
            MSG_SC_StartBattle battle = player.battle;
            player.battle = null;
            BossFighter fighter = FighterOf(player);
            PlayStatistic mine = message.player_statistics.Find(p => p.guid == GuidOf(account_));
            fighter.last_rank = BossRankOf(player);
            fighter.damage = message.quit || mine == null ? 0 : Math.Min((ulong)Math.Max(mine.total_damage, 0), boss_hp - boss_damage);
            fighter.total_damage += fighter.damage;
            boss_damage += fighter.damage;
            Send(new MSG_SC_ActivityInfo { version = 1, full = false, infos = { BossActivity(player) } }, 0);
            Send(BossOpen(player, true), 0);
            Send(EndBattleAnswer(player, battle, message, Won(message)), seq);
        }
    }
}
