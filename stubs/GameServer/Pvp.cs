// Stand-in for the game server's answers to pvp, the 3v3 activity (part of the game server stand-in, GameServer.cs; its
// messages reach it through Buildings.cs):
//   MSG_CS_TeamCreate (for activity 18) -> MSG_SC_TeamInfo  the player's team, its own id (1 on) and the player's guid
//                      as the team's: the player alone (its leader, ready, its heroes with their power), the activity and
//                      difficulty the client named, room for three, no match running; then MSG_SC_TeamOper (Create, no
//                      error)
//   MSG_CS_TeamInviteRealTime (of a member) -> the invited player, in the game and in no team, sent MSG_SC_TeamInvite
//                      with the inviter's name and the team's id, guid, password and activity (no answer to the inviter,
//                      whose client awaits none); refused with the client's notice for a player not in the game
//                      (MSG_SC_SystemTip D_CHAT_TIPS010), with MSG_SC_TeamInvite (TEAM_ALREADY_TEAM) for one in a team
//   MSG_CS_TeamApply -> the player, in no team, a member of the team of that id and guid while it has room and no
//                      match running: the team's MSG_SC_TeamInfo (each member with its name, level, heroes and their
//                      powers, the leader first) to each member in the game, then MSG_SC_TeamApply (no error); refused
//                      with MSG_SC_TeamApply's TEAM_ALREADY_TEAM, TEAM_NOT_EXIST or TEAM_FULL (a match running too)
//   MSG_CS_TeamKickMember (the leader's, by the member's place) -> the member off the team: sent its MSG_SC_TeamInfo (in
//                      no team) and MSG_SC_TeamOper (Kick, no error) while in the game; the team's info to the members
//                      left, the leader's as the answer; refused with MSG_SC_TeamOper (TEAM_NOT_LEADER) for another
//                      member or a place of no other member
//   MSG_CS_TeamAutoMatch (of the player's team) -> MSG_SC_TeamInfo  the match running, to each member in the game, then,
//                      as no other team is matching, a team of the arena's robots (Buildings.cs) of the team's size as
//                      the rivals: MSG_SC_StartBattle (pvp, the 3v3 stage kSTPlayer3v3 of the activity's battle config,
//                      fought in the scene group of the stage's id, one random seed) to each member in the game, under
//                      its own battle sequence: each member on the players' camp, the one it goes to the host and
//                      connected, the other members' connection LeaveTimeout (the stand-in relays no battle between the
//                      members' clients, so each runs it and gives the others' heroes to its AI), each robot on the
//                      hostile camp, its connection LeaveTimeout
//   MSG_CS_EndBattle (of that battle, see GameServer.cs; each member's own) -> MSG_SC_TeamInfo  the match over; then
//                      MSG_SC_EndBattle with each side's statistics (the players' camp's result as reported, the robots'
//                      the other; a kill for the winners, the player the mvp of a victory, which gives it 10 match
//                      points, sent first as the player's data, MSG_SC_UserInfo, and a star to its 3v3 box system,
//                      Explore.cs); the player's side kept as a battle of its log
//   MSG_CS_PVPBattleLog -> MSG_SC_PVPBattleLog  the pvp battles the player fought, as kept at their ends
//   MSG_CS_TeamGetInviteList -> MSG_SC_BasicUserInfo with the player's friends (Social.cs), then MSG_SC_TeamGetInviteList
//                      (the list asked for, real-time or not) with them as the players to invite
//   MSG_CS_TeamQuit (of the player's team, a member's or the leader's) -> MSG_SC_TeamInfo  the player in no team (until
//                      it makes or joins one again), then MSG_SC_TeamOper (Quit, no error); the team's info to the members
//                      left (the next the leader where the leader quit), the team gone with its last member
//   MSG_CS_TeamInviteAll (of the player's team) -> the team's invite (its team link, the text D_TEAM_INVITE_ALL with the
//                      activity's name) said by the player on the channel the invite's type names: the world's (MSG_SC_Chat
//                      to every player on it, as a world chat line, Social.cs) or its guild's (MSG_SC_Chat of the guild
//                      channel to each member on the chat), to the player itself as the answer; for the guild's, refused
//                      with the client's notice for a player in no guild (MSG_SC_SystemTip D_CHAT_TIPS006)
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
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
    // The pvp teams while they have members (their members' changes made under its lock), the last team's id.
    static readonly List<MSG_SC_TeamInfo> pvp_teams = new List<MSG_SC_TeamInfo>();
    static int last_team_id;

    /// <summary>
    /// The messages answered here: a team made for pvp, its match, the players to invite, a player invited, a team joined,
    /// a member kicked, the invite to all, the team left, the battles' log.
    /// </summary>
    static bool IsPvp(IExtensible message)
    {
        return message is MSG_CS_TeamCreate && ((MSG_CS_TeamCreate)message).custom != null && ((MSG_CS_TeamCreate)message).custom.activity_id == PvpActivity
            || message is MSG_CS_TeamAutoMatch || message is MSG_CS_TeamQuit || message is MSG_CS_PVPBattleLog || message is MSG_CS_TeamGetInviteList
            || message is MSG_CS_TeamInviteAll || message is MSG_CS_TeamInviteRealTime || message is MSG_CS_TeamApply || message is MSG_CS_TeamKickMember;
    }

    /// <summary>A player as its team's member: ready, its heroes with their power.</summary>
    static TeamMemberInfo TeamMember(string account)
    {
        Player player = PlayerOf(account);
        var member = new TeamMemberInfo { guid = GuidOf(account), ready = true, name = player.name, level = player.level, showheroid = player.main_hero,
            match_point = player.pvp_points };
        foreach (HeroInfo hero in player.HeroInfo().heros)
        {
            member.heros.Add(new BasicUserLineUpHeroInfo { id = hero.id, level = hero.level, star = hero.star, combat_power = HeroPower(hero) });
        }
        return member;
    }

    /// <summary>The account of the player with that guid, or null.</summary>
    static string AccountOf(ulong guid)
    {
        return AccountOf((account, player) => GuidOf(account) == guid);
    }

    /// <summary>Whether the account's player is in the game.</summary>
    static bool InGame(string account)
    {
        lock (in_game)
        {
            return account != null && in_game.ContainsKey(account);
        }
    }

    sealed partial class Session
    {
        void AnswerPvp(Player player, IExtensible message, ushort seq)
        {
            MSG_CS_TeamCreate create = message as MSG_CS_TeamCreate;
            if (create != null)
            {
                var team = new MSG_SC_TeamInfo { version = 1, match_state = AutoMatchState.AUTO_MATCH_STATE_CLOSE };
                team.info = new proto.TeamInfo { name = create.team_name ?? player.name, team_guid = GuidOf(account_), custom = create.custom,
                    state = TeamState.TEAM_STATE_NORMAL, auto_start = create.auto_start, max_member_cnt = 3 };
                team.info.members.Add(TeamMember(account_));
                lock (pvp_teams)
                {
                    team.info.id = ++last_team_id;
                    pvp_teams.Add(team);
                }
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
            if (message is MSG_CS_TeamApply)
            {
                Join(player, (MSG_CS_TeamApply)message, seq);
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
                lock (pvp_teams)
                {
                    Off(mine, GuidOf(account_));
                    ToMembers(mine, 0);
                }
                Send(player.TeamInfo(), 0);
                Send(new MSG_SC_TeamOper { ret = ErrorCode.NoError, type = TeamOperType.Quit }, seq);
                return;
            }
            if (message is MSG_CS_TeamInviteAll)
            {
                InviteAll(player, mine.info, ((MSG_CS_TeamInviteAll)message).type, seq);
                return;
            }
            if (message is MSG_CS_TeamInviteRealTime)
            {
                Invite(player, mine.info, ((MSG_CS_TeamInviteRealTime)message).guid, seq);
                return;
            }
            if (message is MSG_CS_TeamKickMember)
            {
                Kick(mine, ((MSG_CS_TeamKickMember)message).member_pos, seq);
                return;
            }
            List<TeamMemberInfo> members;
            lock (pvp_teams)
            {
                mine.match_state = AutoMatchState.AUTO_MATCH_STATE_RUNNING;
                ToMembers(mine, seq);
                members = new List<TeamMemberInfo>(mine.info.members);
            }
            StartPvpBattles(player, mine.info, members);
        }

        /// <summary>The player invited, when in the game and in no team, sent the team's invite.</summary>
        void Invite(Player player, proto.TeamInfo team, ulong guid, ushort seq)
        {
            string invited = AccountOf(guid);
            if (!InGame(invited))
            {
                Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_CHAT_TIPS010" }, seq);
                return;
            }
            if (PlayerOf(invited).pvp_team != null)
            {
                Send(new MSG_SC_TeamInvite { ret = ErrorCode.TEAM_ALREADY_TEAM }, seq);
                return;
            }
            ToInGame(invited, new MSG_SC_TeamInvite { ret = ErrorCode.NoError, user_name = player.name, team_id = team.id, team_guid = team.team_guid,
                team_password = team.password ?? string.Empty, team_custom = team.custom });
        }

        /// <summary>The player, in no team, a member of the team of that id and guid while it has room and no match running.</summary>
        void Join(Player player, MSG_CS_TeamApply apply, ushort seq)
        {
            lock (pvp_teams)
            {
                MSG_SC_TeamInfo team = pvp_teams.Find(t => t.info.id == (int)apply.team_id && t.info.team_guid == apply.team_guid);
                ErrorCode ret = player.pvp_team != null ? ErrorCode.TEAM_ALREADY_TEAM : team == null ? ErrorCode.TEAM_NOT_EXIST
                    : team.info.members.Count >= team.info.max_member_cnt || team.match_state != AutoMatchState.AUTO_MATCH_STATE_CLOSE ? ErrorCode.TEAM_FULL
                    : ErrorCode.NoError;
                if (ret == ErrorCode.NoError)
                {
                    team.info.members.Add(TeamMember(account_));
                    player.pvp_team = team;
                    ToMembers(team, 0);
                }
                Send(new MSG_SC_TeamApply { ret = ret, hyper_link = apply.hyper_link }, seq);
            }
        }

        /// <summary>The member at that place kicked off the team by its leader: it is told, the members left are sent the team.</summary>
        void Kick(MSG_SC_TeamInfo team, int place, ushort seq)
        {
            lock (pvp_teams)
            {
                List<TeamMemberInfo> members = team.info.members;
                if (members[0].guid != GuidOf(account_) || place < 1 || place >= members.Count)
                {
                    Send(new MSG_SC_TeamOper { ret = ErrorCode.TEAM_NOT_LEADER, type = TeamOperType.Kick }, seq);
                    return;
                }
                string kicked = AccountOf(members[place].guid);
                Off(team, members[place].guid);
                ToInGame(kicked, PlayerOf(kicked).TeamInfo());
                ToInGame(kicked, new MSG_SC_TeamOper { ret = ErrorCode.NoError, type = TeamOperType.Kick });
                ToMembers(team, seq);
            }
        }

        /// <summary>The team's info to each of its members in the game, the player's own with the sequence given.</summary>
        void ToMembers(MSG_SC_TeamInfo team, ushort seq)
        {
            foreach (TeamMemberInfo member in team.info.members)
            {
                if (member.guid == GuidOf(account_))
                {
                    Send(team, seq);
                }
                else
                {
                    ToInGame(AccountOf(member.guid), team);
                }
            }
        }

        /// <summary>The member off the team (in no team), the team gone with its last member.</summary>
        static void Off(MSG_SC_TeamInfo team, ulong guid)
        {
            team.info.members.RemoveAll(m => m.guid == guid);
            PlayerOf(AccountOf(guid)).pvp_team = null;
            if (team.info.members.Count == 0)
            {
                pvp_teams.Remove(team);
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
        /// The 3v3 against the player's arena robots, as many as the team's members, in the scene group of the activity's
        /// stage for the team's difficulty, started for each member in the game (the player too): its own battle, the
        /// member it goes to the host; none when the tables hold no such stage.
        /// </summary>
        void StartPvpBattles(Player player, proto.TeamInfo team, List<TeamMemberInfo> members)
        {
            ActivityRecord activity = Tables.Records<ActivityRecord>().Find(r => r.id == (int)team.custom.activity_id);
            ActivityBattleConfigRecord config = activity == null ? null : Tables.Records<ActivityBattleConfigRecord>().Find(r => r.id == activity.config_id);
            if (config == null || team.custom.diff_index >= config.diffs.Count || config.diffs[(int)team.custom.diff_index].stages.Count == 0)
            {
                return;
            }
            int stage = config.diffs[(int)team.custom.diff_index].stages[0];
            BattleSceneGroupRecord group = Tables.Records<BattleSceneGroupRecord>().Find(g => g.id == stage);
            if (group == null)
            {
                return;
            }
            List<ArenaChallengeInfo> robots = ArenaRivals(player);
            int seed = RandomNumberGenerator.GetInt32(int.MaxValue);
            foreach (TeamMemberInfo fighter in members)
            {
                string account = AccountOf(fighter.guid);
                Player member = PlayerOf(account);
                if (account != account_ && !InGame(account))
                {
                    continue;
                }
                MSG_SC_StartBattle battle;
                lock (member)
                {
                    battle = NewBattle(member, StageType.kSTPlayer3v3, BattleType.PVP, group, stage);
                    battle.randseed = seed;
                    battle.team_id = team.id;
                    battle.stage_battle_param.activity = new StageBattleParam.ActivityCache { activity_id = (int)team.custom.activity_id };
                    foreach (TeamMemberInfo other in members)
                    {
                        Player side_player = PlayerOf(AccountOf(other.guid));
                        BattlePlayerData side = PlayerSide(side_player, side_player.lineup);
                        side.guid = other.guid;
                        side.is_host = other.guid == fighter.guid;
                        if (!side.is_host)
                        {
                            side.conn_state = BattlePlayerConnectState.State.LeaveTimeout;
                        }
                        battle.player_data.Add(side);
                    }
                    for (int i = 0; i < members.Count && i < robots.Count; i++)
                    {
                        ArenaChallengeInfo rival = robots[robots.Count - 1 - i];
                        BattlePlayerData robot = RobotSide(rival);
                        robot.guid = (ulong)(i + 1);
                        battle.player_data.Add(robot);
                    }
                    member.battle = battle;
                }
                if (account == account_)
                {
                    Send(battle, 0);
                }
                else
                {
                    ToInGame(account, battle);
                }
            }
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
                AddBoxStars(1, AwardBoxSystemType.AWARDBOX_SYSTEM_3V3);
            }
            foreach (BattlePlayerData side in battle.player_data)
            {
                bool player_side = side.camp == BattleCamp.PLAYER0;
                bool own = side.guid == GuidOf(account_);
                var pvp = new PlayStatistic.PVPData { score = player_side == won ? 1 : 0, total_kill_num = player_side == won ? 1 : 0,
                    total_dead_num = player_side == won ? 0 : 1, is_mvp = own && won,
                    old_match_point = own ? points : 0, new_match_point = own ? player.pvp_points : 0 };
                BattleResultType result = player_side == won ? BattleResultType.VICTORY : BattleResultType.LOSE;
                answer.player_statistics.Add(new PlayStatistic { guid = side.guid, camp = side.camp, result = result, pvp_data = pvp });
                if (own)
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
