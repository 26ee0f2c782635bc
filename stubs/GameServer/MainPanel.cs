// The game server stand-in's answers to the main screen's own buttons:
//   MSG_CS_RankList -> MSG_SC_RankList  the players it keeps ranked by level (the server list), or the player alone
//                      (the friends list: it keeps no friends); the player's own rank and level
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;

public static partial class GameServer
{
    sealed partial class Session
    {
        /// <summary>The main screen's own buttons: the rankings.</summary>
        void AnswerMainPanel(Player player, IExtensible message, ushort seq)
        {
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
            ranked.Sort((a, b) => b.Value.level.CompareTo(a.Value.level));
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
    }
}
