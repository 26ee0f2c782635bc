// Stand-in for the game server's answers to the town's buildings (part of the game server stand-in, GameServer.cs):
//   on entering the game, MSG_SC_ArenaSynInfo  the player's arena: no challenge made or bought, its line-up the arena's
//   MSG_CS_ArenaOpen -> MSG_SC_ArenaOpen  the player's arena rank (below the rivals: it has fought none) and its
//                      rivals, one a static hero of the client's tables (static_heros), ranked from 1 in their order and
//                      named from the random names (user_name); no challenge cooling down
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    /// <summary>The messages answered here: the arena opened.</summary>
    static bool IsBuildings(IExtensible message)
    {
        return message is MSG_CS_ArenaOpen;
    }

    /// <summary>The player's arena as the client keeps it (ArenaManager): nothing fought or bought yet.</summary>
    static MSG_SC_ArenaSynInfo ArenaSynInfo(Player player)
    {
        var info = new MSG_SC_ArenaSynInfo { challenge_times = 0, buy_reset_times = 0, coin = 0, next_refresh_challenge_time = 0 };
        info.store_goods_buy_flag = new byte[1];
        info.store_goods_buy_times = new byte[0];
        info.lineup_info = player.lineup;
        return info;
    }

    /// <summary>The arena's rivals: the static heroes, each a rival of its own, ranked in their order.</summary>
    static List<ArenaChallengeInfo> ArenaRivals()
    {
        var rivals = new List<ArenaChallengeInfo>();
        List<StaticHerosRecord> heroes = Tables.Records<StaticHerosRecord>();
        List<UserNameRecord> names = Tables.Records<UserNameRecord>();
        for (int i = 0; i < heroes.Count; i++)
        {
            var rival = new ArenaChallengeInfo { rank = i + 1, level = heroes[i].level };
            rival.name = names.Count > 0 ? names[i % names.Count].last_name + names[i % names.Count].male_first_name : string.Empty;
            rival.heros.Add(new ArenaChallengeInfo.HeroInfo { monster_id = heroes[i].id, level = heroes[i].level });
            rivals.Add(rival);
        }
        return rivals;
    }

    sealed partial class Session
    {
        /// <summary>The arena: the player's rank and its rivals.</summary>
        void AnswerBuildings(IExtensible message, ushort seq)
        {
            var answer = new MSG_SC_ArenaOpen { challenge_cooldown = 0 };
            answer.challenge_list.AddRange(ArenaRivals());
            answer.rank = answer.challenge_list.Count + 1;
            Send(answer, seq);
        }
    }
}
