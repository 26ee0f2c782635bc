// Stand-in for the game server's answers to the town's buildings (part of the game server stand-in, GameServer.cs):
//   on entering the game, MSG_SC_ArenaSynInfo  the player's arena: its rank, best rank, the challenges made today (none
//                      bought), its line-up the arena's
//   MSG_CS_ArenaOpen -> MSG_SC_ArenaOpen  the player's arena rank and its rivals: the arena's robots (ArenaRobots), each
//                      a static hero of the client's tables (static_heros), named from the random names (user_name); at
//                      first the robots hold ranks 1 on in their order and the player the rank below them; no challenge
//                      cooling down
//   MSG_CS_ArenaChallenge -> MSG_SC_StartBattle  a rival of the player's ladder at the rank the client names (with the
//                      player's rank as the client knows it) fought by the line-up the client sent, in the arena's battle
//                      scene group (ArenaSceneGroup, from the client's tables), the rival's camp hostile to the player's;
//                      refused with the arena's fresh list when the ranks are not the ladder's any more, and when no
//                      challenge is left today (a challenge more costs diamonds a new player has none of: MSG_SC_SystemTip
//                      with the client's text for too few diamonds first)
//   MSG_CS_EndBattle (of an arena battle, see GameServer.cs) -> on the victory the client reports, the player and the
//                      rival swap ranks if the rival's was the better; MSG_SC_ArenaSynInfo, then MSG_SC_EndBattle with
//                      the ranks before and after
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // The arena's battle scene group (tools/tablegen/Buildings.cs): the arena's scene, where each side has its spawnpoint.
    const int ArenaSceneGroup = 2501;
    // The arena's robots from rank 1 on, each a static hero of the client's tables (tools/tablegen/Buildings.cs).
    static readonly int[] ArenaRobots = { 2501, 2502, 2503, 2504 };

    public sealed partial class Player
    {
        // The player's arena ladder from rank 1: the robots and, as null, the player; the challenges made today, the best
        // rank held, the challenges fought and won.
        public List<ArenaChallengeInfo> arena_ladder;
        public int arena_challenges;
        public int arena_highest;
        public int arena_joins;
        public int arena_wins;
    }

    /// <summary>The messages answered here: the arena opened, a rival challenged; pvp's (Pvp.cs).</summary>
    static bool IsBuildings(IExtensible message)
    {
        return message is MSG_CS_ArenaOpen || message is MSG_CS_ArenaChallenge || IsPvp(message);
    }

    /// <summary>The player's arena as the client keeps it (ArenaManager): nothing bought yet.</summary>
    static MSG_SC_ArenaSynInfo ArenaSynInfo(Player player)
    {
        var info = new MSG_SC_ArenaSynInfo { challenge_times = player.arena_challenges, buy_reset_times = 0, coin = 0, next_refresh_challenge_time = 0 };
        info.rank = ArenaRank(player);
        info.highest_rank = player.arena_highest;
        info.arena_join_times = (uint)player.arena_joins;
        info.arena_win_times = (uint)player.arena_wins;
        info.store_goods_buy_flag = new byte[1];
        info.store_goods_buy_times = new byte[0];
        info.lineup_info = player.lineup;
        return info;
    }

    /// <summary>The player's ladder, made at its first look: the robots in their order, then the player.</summary>
    static List<ArenaChallengeInfo> ArenaLadder(Player player)
    {
        if (player.arena_ladder == null)
        {
            player.arena_ladder = new List<ArenaChallengeInfo>();
            List<UserNameRecord> names = Tables.Records<UserNameRecord>();
            for (int i = 0; i < ArenaRobots.Length; i++)
            {
                StaticHerosRecord hero = Tables.Records<StaticHerosRecord>().Find(h => h.id == ArenaRobots[i]);
                var robot = new ArenaChallengeInfo { level = hero.level };
                robot.name = names.Count > 0 ? names[i % names.Count].last_name + names[i % names.Count].male_first_name : string.Empty;
                robot.heros.Add(new ArenaChallengeInfo.HeroInfo { monster_id = hero.id, level = hero.level });
                player.arena_ladder.Add(robot);
            }
            player.arena_ladder.Add(null);
            player.arena_highest = player.arena_ladder.Count;
        }
        return player.arena_ladder;
    }

    static int ArenaRank(Player player)
    {
        return ArenaLadder(player).IndexOf(null) + 1;
    }

    /// <summary>The player's rivals: every robot of its ladder, at its rank.</summary>
    static List<ArenaChallengeInfo> ArenaRivals(Player player)
    {
        var rivals = new List<ArenaChallengeInfo>();
        List<ArenaChallengeInfo> ladder = ArenaLadder(player);
        for (int i = 0; i < ladder.Count; i++)
        {
            if (ladder[i] != null)
            {
                ladder[i].rank = i + 1;
                rivals.Add(ladder[i]);
            }
        }
        return rivals;
    }

    sealed partial class Session
    {
        /// <summary>The arena: the player's rank and its rivals, or a rival challenged.</summary>
        void AnswerBuildings(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (IsPvp(message))
                {
                    AnswerPvp(player, message, seq);
                    return;
                }
                MSG_CS_ArenaChallenge challenge = message as MSG_CS_ArenaChallenge;
                if (challenge != null)
                {
                    ArenaChallenge(player, challenge, seq);
                    return;
                }
                Send(ArenaOpen(player), seq);
            }
        }

        MSG_SC_ArenaOpen ArenaOpen(Player player)
        {
            var answer = new MSG_SC_ArenaOpen { challenge_cooldown = 0 };
            answer.challenge_list.AddRange(ArenaRivals(player));
            answer.rank = ArenaRank(player);
            return answer;
        }

        /// <summary>
        /// The battle against the rival at the rank the client names, for the line-up it sent (each place's hero of the
        /// player's heroes); refused with a notice when the ranks are not the ladder's or no challenge is left.
        /// </summary>
        void ArenaChallenge(Player player, MSG_CS_ArenaChallenge message, ushort seq)
        {
            List<ArenaChallengeInfo> ladder = ArenaLadder(player);
            GlobalRecord max = Tables.Records<GlobalRecord>().Find(r => r.id == "G_MAX_ARENA_CHALLENGE_TIMES");
            bool stale = message.self_rank != ArenaRank(player) || message.rank < 1 || message.rank > ladder.Count || ladder[message.rank - 1] == null;
            if (stale || max == null || player.arena_challenges >= max.r_int[0])
            {
                if (!stale)
                {
                    Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_DIAMOND_TIPS" }, 0);
                }
                Send(ArenaOpen(player), seq);
                return;
            }
            ArenaChallengeInfo rival = ladder[message.rank - 1];

            BattleSceneGroupRecord group = Tables.Records<BattleSceneGroupRecord>().Find(g => g.id == ArenaSceneGroup);
            MSG_SC_StartBattle battle = NewBattle(player, StageType.ST_ARENA, BattleType.PVP, group, ArenaSceneGroup);
            battle.stage_battle_param.arena = new StageBattleParam.ArenaCache { old_rank = message.self_rank, new_rank = message.rank };

            battle.player_data.Add(PlayerSide(player, message.lineup_info ?? player.lineup));
            battle.player_data.Add(RobotSide(rival));

            player.arena_challenges++;
            player.arena_joins++;
            player.battle = battle;
            Send(battle, seq);
        }

        /// <summary>
        /// The end of an arena battle as the client reports it: a victory over a better ranked rival swaps their ranks.
        /// </summary>
        void EndArenaBattle(Player player, MSG_CS_EndBattle message, ushort seq)
        {
            MSG_SC_StartBattle battle = player.battle;
            player.battle = null;
            bool won = Won(message);

            List<ArenaChallengeInfo> ladder = ArenaLadder(player);
            int before = ArenaRank(player);
            int rival = battle.stage_battle_param.arena.new_rank;
            if (won)
            {
                player.arena_wins++;
                if (rival < before)
                {
                    ladder[before - 1] = ladder[rival - 1];
                    ladder[rival - 1] = null;
                }
            }
            int after = ArenaRank(player);
            player.arena_highest = System.Math.Min(player.arena_highest, after);
            Send(ArenaSynInfo(player), 0);

            MSG_SC_EndBattle answer = EndBattleAnswer(player, battle, message, won);
            answer.stage_result_data.stage_battle_param.arena = new StageBattleParam.ArenaCache { old_rank = before, new_rank = after, rank_award_num = 0 };
            answer.stage_result_data.top_finish_time = BestTime(battle, answer.finish_time, won);
            Send(answer, seq);
        }
    }
}
