// Stand-in for the game server's answers to pvp, the 3v3 activity (part of the game server stand-in, GameServer.cs; its
// messages reach it through Buildings.cs):
//   MSG_CS_TeamCreate (for activity 18) -> MSG_SC_TeamInfo  the player's team: the player alone (its leader, ready, its
//                      heroes with their power), the activity and difficulty the client named, room for three, no match
//                      running; then MSG_SC_TeamOper (Create, no error)
//   MSG_CS_TeamAutoMatch (of the player's team) -> MSG_SC_TeamInfo  the match running, then, as no other player is
//                      matching, a team of the arena's robots (Buildings.cs) of the team's size as the rivals:
//                      MSG_SC_StartBattle (pvp, the 3v3 stage kSTPlayer3v3 of the activity's battle config, fought in
//                      the scene group of the stage's id; each member on the players' camp, each robot on the hostile
//                      one, its connection LeaveTimeout)
//   MSG_CS_EndBattle (of that battle, see GameServer.cs) -> MSG_SC_TeamInfo  the match over; then MSG_SC_EndBattle with
//                      each side's statistics (the player's result as reported, the robots' the other; a kill for the
//                      winners, the player the mvp of a victory, which gives it 10 match points, sent first as the
//                      player's data, MSG_SC_UserInfo); the player's side kept as a battle of its log
//   MSG_CS_PVPBattleLog -> MSG_SC_PVPBattleLog  the pvp battles the player fought, as kept at their ends
//   MSG_CS_TeamGetInviteList -> MSG_SC_BasicUserInfo with the player's friends (Social.cs), then MSG_SC_TeamGetInviteList
//                      (the list asked for, real-time or not) with them as the players to invite
//   MSG_CS_TeamQuit (of the player's team) -> MSG_SC_TeamInfo  the player in no team (until it makes one again), then
//                      MSG_SC_TeamOper (Quit, no error)
//   MSG_CS_TeamInviteAll (of the player's team) -> the team's invite (its team link, the text D_TEAM_INVITE_ALL with the
//                      activity's name) said by the player on the channel the invite's type names: the world's (MSG_SC_Chat
//                      to every player on it, as a world chat line, Social.cs) or its guild's (MSG_SC_Chat of the guild
//                      channel to each member on the chat), to the player itself as the answer; for the guild's, refused
//                      with the client's notice for a player in no guild (MSG_SC_SystemTip D_CHAT_TIPS006)
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // The 3v3 activity (table.ActivityIDDefine.ACTIVITY_ID_3V3), the client's pvp.
    const uint PvpActivity = 18;

    public sealed partial class Player
    {
        // The player's team for pvp, none until it makes one; its match points (10 more for each battle won).
        public MSG_SC_TeamInfo pvp_team;
        public int pvp_points;
        // The pvp battles the player fought, in their order.
        public readonly List<PVPBattleLog> pvp_logs = new List<PVPBattleLog>();
    }

    // The lines said on the guilds' channels (their sequence).
    static uint guild_lines = 1;

    /// <summary>The messages answered here: a team made for pvp, its match, the players to invite, the invite to all, the team left, the battles' log.</summary>
    static bool IsPvp(IExtensible message)
    {
        return message is MSG_CS_TeamCreate && ((MSG_CS_TeamCreate)message).custom != null && ((MSG_CS_TeamCreate)message).custom.activity_id == PvpActivity
            || message is MSG_CS_TeamAutoMatch || message is MSG_CS_TeamQuit || message is MSG_CS_PVPBattleLog || message is MSG_CS_TeamGetInviteList
            || message is MSG_CS_TeamInviteAll;
    }

    sealed partial class Session
    {
        void AnswerPvp(Player player, IExtensible message, ushort seq)
        {
            MSG_CS_TeamCreate create = message as MSG_CS_TeamCreate;
            if (create != null)
            {
                var team = new MSG_SC_TeamInfo { version = 1, match_state = AutoMatchState.AUTO_MATCH_STATE_CLOSE };
                team.info = new proto.TeamInfo { id = 1, name = create.team_name ?? player.name, team_guid = GuidOf(account_), custom = create.custom,
                    state = TeamState.TEAM_STATE_NORMAL, auto_start = create.auto_start, max_member_cnt = 3 };
                var member = new TeamMemberInfo { guid = GuidOf(account_), ready = true, name = player.name, level = player.level, showheroid = player.main_hero,
                    match_point = player.pvp_points };
                foreach (HeroInfo hero in player.HeroInfo().heros)
                {
                    member.heros.Add(new BasicUserLineUpHeroInfo { id = hero.id, level = hero.level, star = hero.star, combat_power = HeroPower(hero) });
                }
                team.info.members.Add(member);
                player.pvp_team = team;
                Send(team, 0);
                Send(new MSG_SC_TeamOper { ret = ErrorCode.NoError, type = TeamOperType.Create }, seq);
                return;
            }
            if (message is MSG_CS_PVPBattleLog)
            {
                var log = new MSG_SC_PVPBattleLog();
                log.logs.AddRange(player.pvp_logs);
                Send(log, seq);
                return;
            }
            MSG_CS_TeamGetInviteList invite = message as MSG_CS_TeamGetInviteList;
            if (invite != null)
            {
                List<ulong> guids;
                lock (friends)
                {
                    guids = FriendsOf(account_).friends.ConvertAll(f => f.guid);
                }
                Send(BasicUsers(guids), 0);
                var list = new MSG_SC_TeamGetInviteList { real_time = invite.real_time };
                list.invite_users.AddRange(guids);
                Send(list, seq);
                return;
            }
            MSG_SC_TeamInfo mine = player.pvp_team;
            if (mine == null)
            {
                Console.WriteLine("not answered: " + message.GetType().Name);
                return;
            }
            if (message is MSG_CS_TeamQuit)
            {
                player.pvp_team = null;
                Send(player.TeamInfo(), 0);
                Send(new MSG_SC_TeamOper { ret = ErrorCode.NoError, type = TeamOperType.Quit }, seq);
                return;
            }
            if (message is MSG_CS_TeamInviteAll)
            {
                InviteAll(player, mine.info, ((MSG_CS_TeamInviteAll)message).type, seq);
                return;
            }
            mine.match_state = AutoMatchState.AUTO_MATCH_STATE_RUNNING;
            Send(mine, seq);
            MSG_SC_StartBattle battle = PvpBattle(player, mine.info);
            if (battle != null)
            {
                Send(battle, 0);
            }
        }

        /// <summary>The team's invite said on the world's channel or the player's guild's, to every player on it.</summary>
        void InviteAll(Player player, proto.TeamInfo team, ChatType type, ushort seq)
        {
            Guild guild = GuildOf(player);
            if (type == ChatType.CHAT_TYPE_GUILD && guild == null)
            {
                Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_CHAT_TIPS006" }, seq);
                return;
            }
            ActivityRecord activity = Tables.Records<ActivityRecord>().Find(r => r.id == (int)team.custom.activity_id);
            var line = new ChatMsg { type = type == ChatType.CHAT_TYPE_GUILD ? ChatType.CHAT_UNION : ChatType.CHAT_WORLD,
                chat_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            line.content = string.Format("#D_TEAM_INVITE_ALL@4:1,{0},{1},{2}@#{3}", team.id, team.team_guid, team.password, activity.name);
            line.src = new ChatUser { guid = GuidOf(account_), name = player.name, show_hero_id = player.main_hero };
            line.dest = new ChatUser();
            lock (world)
            {
                if (line.type == ChatType.CHAT_WORLD)
                {
                    line.sequence = (uint)world.Count + 1;
                    world.Add(line);
                }
                else
                {
                    line.sequence = ++guild_lines;
                }
                foreach (Session listener in on_world.ToArray())
                {
                    if (listener == this || line.type == ChatType.CHAT_UNION && !guild.members.Contains(PlayerOf(listener.account_)))
                    {
                        continue;
                    }
                    try
                    {
                        listener.Send(new MSG_SC_Chat { msg = line }, 0);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("left the chat: " + e.Message);
                        on_world.Remove(listener);
                    }
                }
            }
            Send(new MSG_SC_Chat { msg = line }, seq);
        }

        /// <summary>
        /// The 3v3 against the arena's robots, as many as the team's members, in the scene group of the activity's stage
        /// for the team's difficulty; null when the tables hold no such stage.
        /// </summary>
        MSG_SC_StartBattle PvpBattle(Player player, proto.TeamInfo team)
        {
            ActivityRecord activity = Tables.Records<ActivityRecord>().Find(r => r.id == (int)team.custom.activity_id);
            ActivityBattleConfigRecord config = activity == null ? null : Tables.Records<ActivityBattleConfigRecord>().Find(r => r.id == activity.config_id);
            if (config == null || team.custom.diff_index >= config.diffs.Count || config.diffs[(int)team.custom.diff_index].stages.Count == 0)
            {
                return null;
            }
            int stage = config.diffs[(int)team.custom.diff_index].stages[0];
            BattleSceneGroupRecord group = Tables.Records<BattleSceneGroupRecord>().Find(g => g.id == stage);
            if (group == null)
            {
                return null;
            }
            MSG_SC_StartBattle battle = NewBattle(player, StageType.kSTPlayer3v3, BattleType.PVP, group, stage);
            battle.team_id = team.id;
            battle.stage_battle_param.activity = new StageBattleParam.ActivityCache { activity_id = (int)team.custom.activity_id };

            battle.player_data.Add(PlayerSide(player, player.lineup));
            List<ArenaChallengeInfo> robots = ArenaRivals(player);
            for (int i = 0; i < team.members.Count && i < robots.Count; i++)
            {
                ArenaChallengeInfo rival = robots[robots.Count - 1 - i];
                BattlePlayerData robot = RobotSide(rival);
                robot.guid = (ulong)(i + 1);
                battle.player_data.Add(robot);
            }
            player.battle = battle;
            return battle;
        }

        /// <summary>The end of the player's 3v3 as the client reports it: the match over, each side's result.</summary>
        void EndPvpBattle(Player player, MSG_CS_EndBattle message, ushort seq)
        {
            MSG_SC_StartBattle battle = player.battle;
            player.battle = null;
            bool won = Won(message);
            if (player.pvp_team != null)
            {
                player.pvp_team.match_state = AutoMatchState.AUTO_MATCH_STATE_CLOSE;
                Send(player.pvp_team, 0);
            }

            MSG_SC_EndBattle answer = EndBattleAnswer(player, battle, message, won);
            int points = player.pvp_points;
            if (won)
            {
                player.pvp_points += 10;
            }
            foreach (BattlePlayerData side in battle.player_data)
            {
                bool player_side = side.camp == BattleCamp.PLAYER0;
                var pvp = new PlayStatistic.PVPData { score = player_side == won ? 1 : 0, total_kill_num = player_side == won ? 1 : 0,
                    total_dead_num = player_side == won ? 0 : 1, is_mvp = player_side && won,
                    old_match_point = player_side ? points : 0, new_match_point = player_side ? player.pvp_points : 0 };
                BattleResultType result = player_side == won ? BattleResultType.VICTORY : BattleResultType.LOSE;
                answer.player_statistics.Add(new PlayStatistic { guid = side.guid, camp = side.camp, result = result, pvp_data = pvp });
                if (player_side)
                {
                    player.pvp_logs.Add(new PVPBattleLog { result = result, is_mvp = pvp.is_mvp,
                        kill_num = pvp.total_kill_num, dead_num = pvp.total_dead_num, battle_score = pvp.score,
                        delta_match_point = player.pvp_points - points, create_time = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
                }
            }
            Send(new MSG_SC_UserInfo { match_point = player.pvp_points }, 0);
            Send(answer, seq);
        }
    }
}
