// Stand-in for the game server's answers to the summons (part of the game server stand-in, GameServer.cs):
//   MSG_CS_ActivityCommand for a draw activity (its config_type AT_DRAW) -> one draw (cmd_params[0] DrawType.Single) or
//                      ten (Multi), at the price of its draw config (activity_draw_config, from the client's tables) in
//                      gold: refused while the gold is short (ERR_GOLD_NOT_ENOUGH), or for a draw of another cost, an
//                      unknown kind or a config missing (EC_ERROR_UNKNOWN); else the gold taken (MSG_SC_UserInfo), each
//                      result a hero of the draw's normal package picked at random: one the player does not hold becomes
//                      its (MSG_SC_HeroInfo with it, as a recruit), one it holds comes as its souls; then MSG_SC_DrawResult
//                      with the results and MSG_SC_ActivityCommand
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    /// <summary>The messages answered here: a command of a draw activity.</summary>
    static bool IsSummons(IExtensible message)
    {
        var command = message as MSG_CS_ActivityCommand;
        return command != null && Tables.Records<ActivityRecord>().Exists(a => a.id == command.id && a.config_type == (int)proto.ActivityType.AT_DRAW);
    }

    sealed partial class Session
    {
        /// <summary>A draw paid in gold: its heroes given, or its souls for a hero held.</summary>
        void AnswerSummons(IExtensible message, ushort seq)
        {
            var command = (MSG_CS_ActivityCommand)message;
            var answer = new MSG_SC_ActivityCommand { ret = ErrorCode.EC_ERROR_UNKNOWN, id = command.id, cmd = command.cmd };
            ActivityRecord activity = Tables.Records<ActivityRecord>().Find(a => a.id == command.id);
            ActivityDrawConfigRecord config = Tables.Records<ActivityDrawConfigRecord>().Find(d => d.id == activity.config_id);
            long kind = command.cmd != null && command.cmd.cmd_params.Count > 0 ? command.cmd.cmd_params[0] : -1;
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (config == null || config.cost_type != (int)AwardType.AWARD_TYPE_GOLD || kind < 0 || kind >= config.cost_cnt.Count || kind > (long)DrawType.Multi)
                {
                    Send(answer, seq);
                    return;
                }
                if (player.gold < config.cost_cnt[(int)kind])
                {
                    answer.ret = ErrorCode.ERR_GOLD_NOT_ENOUGH;
                    Send(answer, seq);
                    return;
                }
                List<DrawPkgRecord> package = Tables.Records<DrawPkgRecord>().FindAll(p => p.pkg_id == config.normal_id && p.award_type == (int)AwardType.AWARD_TYPE_HERO);
                if (package.Count == 0)
                {
                    Send(answer, seq);
                    return;
                }
                player.gold -= config.cost_cnt[(int)kind];
                Send(new MSG_SC_UserInfo { gold = player.gold }, 0);

                Recruits found = RecruitsOf(account_, player);
                var result = new MSG_SC_DrawResult { activity_id = command.id, draw_type = (DrawType)kind };
                var gained = new List<HeroInfo>();
                for (int i = 0; i < (kind == (long)DrawType.Multi ? 10 : 1); i++)
                {
                    DrawPkgRecord drawn = package[Random.Shared.Next(package.Count)];
                    HeroRecord hero = Tables.Records<HeroRecord>().Find(h => h.id == drawn.award_id);
                    bool held = drawn.award_id == player.main_hero || found.heroes.Exists(h => h.id == drawn.award_id);
                    if (held)
                    {
                        int souls;
                        found.souls.TryGetValue(drawn.award_id, out souls);
                        found.souls[drawn.award_id] = souls + drawn.award_cnt * (hero != null ? hero.summon_soul_num : 0);
                    }
                    else
                    {
                        var info = new HeroInfo { id = drawn.award_id, grid_index = (uint)drawn.award_id, level = 1, star = hero != null ? hero.star_initial : 1 };
                        found.heroes.Add(info);
                        gained.Add(info);
                    }
                    result.awards.Add(new DrawAward { type = drawn.award_type, id = drawn.award_id, cnt = drawn.award_cnt, is_frag = held });
                }
                Send(RecruitsInfo(found, gained), 0);
                Send(result, 0);
                answer.ret = ErrorCode.ERR_SUCCEED;
                Send(answer, seq);
            }
        }
    }
}
