// Part of the game server stand-in (GameServer.cs): the guild's own screens, answered from the guilds players create
// (kept in Town.cs) and the client's own tables:
//   MSG_CS_MyGuildInfo (Town.cs) -> the guild's base info and its members (both data flags): each member a player with
//                      its level, hero and the flourish it brought, shown online, the guild's chief its leader
//                      (GTT_CHAIRMAN)
//   MSG_CS_GuildLog -> MSG_SC_GuildLog  the guild's log: none is kept
//   MSG_CS_GuildDetail -> MSG_SC_GuildDetail  the guild of that id: its name, level, flourish, chief, members, declaration
//                      and who it takes
//   MSG_CS_GuildApplyJoin -> the apply kept on the guild, MSG_SC_GuildApplyJoin with its id; for guild id -1 on every
//                      guild that takes the player; to a guild that takes anyone (GUILD_JOIN_IMMEDIATELY) the player a
//                      member at once (the first such guild of an apply to all); refused for a player in a guild already, below the guild's join level
//                      or to a guild that takes nobody: MSG_SC_GuildApplyJoin with id -1 and the guild, the client's refusal
//   MSG_CS_GuildDonate -> the donation of its kind's G_GUILD_DONATE row (gold row 0, diamonds row 1: the times a day, the
//                      cost, then the guild's flourish, the player's contribution and guild coins it brings): the cost taken
//                      (MSG_SC_UserInfo), the player's guild again (MSG_SC_GuildSynInfo), MSG_SC_GuildDonate with the guild's
//                      flourish; refused with the client's not-enough notice (MSG_SC_SystemTip) while the money is short
//                      (the stand-in gives no player diamonds) or none of the kind is left (counted while it runs)
//   MSG_CS_GuildModifyBulletin -> MSG_SC_GuildModifyBulletin  the guild's bulletin kept; refused (the client's no-right
//                      notice, MSG_SC_SystemTip) but from its chief
//   MSG_CS_GuildMassInfo -> MSG_SC_GuildMassInfo  the guild's gather: whether the player gathered, the members gathered
//                      (its vanguards, in their order) and when it ends
//   MSG_CS_GuildMass -> the player gathered (the first one calls the gather, which lasts the rest of the day; its awards
//                      are not given here): the player's guild again (MSG_SC_GuildSynInfo), MSG_SC_GuildMass; refused
//                      with the client's notice for a player gathered already
//   MSG_CS_GuildApplyList -> MSG_SC_GuildApplyList  the players who applied to the guild (kept since their apply, each
//                      with its power) and its members' count
//   MSG_CS_GuildApplicantAccept -> the applicant of that guid (0: every one) joins the guild's members, its apply taken
//                      off every guild (one in a guild already only taken off): MSG_SC_GuildApplicantAccept with the
//                      applies taken off and the guild's members
//   A player who joins a guild is sent its guild (MSG_SC_GuildSynInfo) while it is in the game, as on entering.
//   MSG_CS_GuildApplicantClear -> every apply to the guild turned down: MSG_SC_GuildApplicantClear
//   MSG_CS_GuildSetting -> MSG_SC_GuildSetting  who the guild takes and from which level, kept (a guild's detail and a
//                      later apply follow them)
//   MSG_CS_GuildFreeMessage -> MSG_SC_GuildFreeMessage  the free messages to the members left today (one by mail, one
//                      by push a day)
//   MSG_CS_GuildBroadCastMsg -> the message put in every other member's mail (a push too, the stand-in having no
//                      push), one free send of its kind taken: MSG_SC_GuildFreeMessage with the sends left; refused with
//                      the client's notice when none is left or the message is empty
//   MSG_CS_GuildQuit -> MSG_SC_GuildQuit  the player out of the guild, its members' list and gather (its contribution
//                      and flourish brought gone); the next member leads a guild its chief left, a guild left empty is
//                      gone from the guilds' list
//   The applies, the accept, the turn down, the settings and the messages are refused (the client's no-right notice,
//   MSG_SC_SystemTip) but from the guild's chief.
// The player's guild as its client keeps it (MSG_SC_GuildSynInfo, on entering and after a change): the guild's level
// and name, the player's contribution, title, guild coins and donations, whether it gathered, and the wars'
// plain state with no war on (cleared, a new guild's, the next war a week on).
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    public sealed partial class Player
    {
        // The player's part in its guild: its contribution, guild coins, the flourish it brought, its donations (gold,
        // diamonds).
        public int guild_contribution;
        public int guild_coin;
        public int guild_flourish;
        public readonly int[] guild_donations = new int[2];
        // The free messages to the members sent today (mail, push).
        public readonly int[] guild_messages = new int[2];
    }

    sealed partial class Guild
    {
        public int flourish;
        public string bulletin = string.Empty;
        public readonly List<Player> applicants = new List<Player>();
        // The gather: the members gathered, in their order, and when it ends.
        public readonly List<Player> gathered = new List<Player>();
        public int gather_end;

        /// <summary>The member's title: the chief leads, the others are members.</summary>
        public GuildTitleType Title(Player member)
        {
            return members.IndexOf(member) == 0 ? GuildTitleType.GTT_CHAIRMAN : GuildTitleType.GTT_MEMBER;
        }

        public List<GuildMemberInfo> Members()
        {
            return members.ConvertAll(m => new GuildMemberInfo { player_guid = GuidOf(m), name = m.name,
                level = (uint)m.level, title = (int)Title(m), flourish_contribute = (uint)m.guild_flourish, is_online = true,
                show_hero = new BasicUserShowHeroInfo { id = m.main_hero, star = 1 } });
        }

        public MSG_SC_GuildMassInfo MassInfo(Player player)
        {
            var info = new MSG_SC_GuildMassInfo { is_mass = gathered.Contains(player), mass_num = gathered.Count, end_time = gather_end };
            info.mass_member_list.AddRange(gathered.ConvertAll(m => new MSG_SC_GuildMassInfo.MassMemberInfo { name = m.name,
                show_hero = new BasicUserShowHeroInfo { id = m.main_hero, star = 1 } }));
            return info;
        }

        public GuildDetail Detail()
        {
            return new GuildDetail { guild_id = id, guild_guid = (ulong)id, name = name, level = 1, flourish = flourish, declaration = declaration,
                chief_name = members[0].name, join_condition = join_condition, join_level_limit = join_level_limit, member_count = members.Count, sign = sign };
        }
    }

    static ulong GuidOf(Player player)
    {
        return GuidOf(AccountOf((account, other) => other == player));
    }

    // The free messages to the members a day, of each kind (mail, push).
    const int GuildFreeMessages = 1;

    sealed partial class Session
    {
        static bool IsGuild(IExtensible message)
        {
            return message is MSG_CS_GuildLog || message is MSG_CS_GuildDetail || message is MSG_CS_GuildApplyJoin || message is MSG_CS_GuildDonate
                || message is MSG_CS_GuildModifyBulletin || message is MSG_CS_GuildMassInfo || message is MSG_CS_GuildMass || message is MSG_CS_GuildApplyList
                || message is MSG_CS_GuildApplicantAccept || message is MSG_CS_GuildApplicantClear || message is MSG_CS_GuildSetting
                || message is MSG_CS_GuildFreeMessage || message is MSG_CS_GuildBroadCastMsg || message is MSG_CS_GuildQuit;
        }

        static MSG_SC_GuildFreeMessage FreeMessages(Player player)
        {
            return new MSG_SC_GuildFreeMessage { mail_remain_time = GuildFreeMessages - player.guild_messages[0],
                push_remain_time = GuildFreeMessages - player.guild_messages[1] };
        }

        static MSG_SC_GuildSynInfo GuildSyn(Guild guild, Player player)
        {
            var syn = new MSG_SC_GuildSynInfo();
            syn.guild_guid = (ulong)guild.id;
            syn.base_info = new MSG_SC_GuildSynInfo.BaseInfo { guild_level = 1, guild_name = guild.name, sign = guild.sign, contribution = player.guild_contribution,
                title = (int)guild.Title(player) };
            syn.coin = player.guild_coin;
            syn.gold_donate_times = player.guild_donations[0];
            syn.diamond_donate_times = player.guild_donations[1];
            syn.mass_info = new MSG_SC_GuildSynInfo.MassInfo { is_mass = guild.gathered.Contains(player) };
            syn.war_info = new MSG_SC_GuildSynInfo.WarInfo { state = GuildWarState.CLEAR, condition = GuildWarCondition.GUILD_WAR_CONDITION_NONE,
                next_start_time = (int)DateTimeOffset.UtcNow.AddDays(7).ToUnixTimeSeconds() };
            return syn;
        }

        /// <summary>
        /// The player a member of the guild, its applies taken off every guild; its guild sent it (MSG_SC_GuildSynInfo) as
        /// on entering while it is in the game.
        /// </summary>
        static void Join(Guild guild, Player player)
        {
            guild.members.Add(player);
            guilds.ForEach(g => g.applicants.Remove(player));
            ToInGame(AccountOf((account, other) => other == player), GuildSyn(guild, player));
        }

        /// <summary>Whether the guild would take the player's apply.</summary>
        static bool TakesApply(Guild guild, Player player)
        {
            return guild.join_condition != GuildJoinCondition.GUILD_JOIN_FORBID && player.level >= guild.join_level_limit;
        }

        void AnswerGuild(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            lock (player)
            {
                Guild mine = GuildOf(player);
                if (message is MSG_CS_GuildLog)
                {
                    Send(new MSG_SC_GuildLog(), seq);
                }
                else if (message is MSG_CS_GuildDetail)
                {
                    var detail = (MSG_CS_GuildDetail)message;
                    Guild guild;
                    lock (guilds)
                    {
                        guild = guilds.Find(g => g.id == detail.guild_id);
                    }
                    Send(new MSG_SC_GuildDetail { detail = guild != null ? guild.Detail() : null }, seq);
                }
                else if (message is MSG_CS_GuildApplyJoin)
                {
                    var apply = (MSG_CS_GuildApplyJoin)message;
                    var answer = new MSG_SC_GuildApplyJoin { guild_id = apply.guild_id };
                    Guild joined = null;
                    lock (guilds)
                    {
                        foreach (Guild guild in guilds.FindAll(g => apply.guild_id == -1 ? TakesApply(g, player) : g.id == apply.guild_id))
                        {
                            if (mine != null || !TakesApply(guild, player))
                            {
                                answer.guild_id = -1;
                                answer.guild_list.Add(guild.Info());
                            }
                            else if (joined == null && guild.join_condition == GuildJoinCondition.GUILD_JOIN_IMMEDIATELY)
                            {
                                joined = guild;
                            }
                            else if (joined == null && !guild.applicants.Contains(player))
                            {
                                guild.applicants.Add(player);
                            }
                        }
                        if (joined != null)
                        {
                            Join(joined, player);
                        }
                    }
                    Send(answer, seq);
                }
                else if (message is MSG_CS_GuildDonate)
                {
                    var donate = (MSG_CS_GuildDonate)message;
                    int kind = donate.type == GuildDonateType.GUILD_DONATE_COIN ? 0 : 1;
                    GlobalRecord record = Tables.Records<GlobalRecord>().Find(r => r.id == "G_GUILD_DONATE");
                    List<int> row = record != null && kind < record.rst_int.Count ? record.rst_int[kind].value : null;
                    int held = kind == 0 ? player.gold : 0;
                    if (mine == null || row == null || row.Count < 5 || player.guild_donations[kind] >= row[0] || held < row[1])
                    {
                        Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = kind == 0 ? "#D_MONEY_NOT_ENOUGH_TIPS@#D_MT_GOLD" : "#D_DIAMOND_TIPS" }, seq);
                        return;
                    }
                    player.gold -= row[1];
                    player.guild_donations[kind]++;
                    mine.flourish += row[2];
                    player.guild_flourish += row[2];
                    player.guild_contribution += row[3];
                    player.guild_coin += row[4];
                    Send(new MSG_SC_UserInfo { gold = player.gold }, 0);
                    Send(GuildSyn(mine, player), 0);
                    Send(new MSG_SC_GuildDonate { level = 1, flourish = mine.flourish }, seq);
                }
                else if (message is MSG_CS_GuildModifyBulletin)
                {
                    var bulletin = (MSG_CS_GuildModifyBulletin)message;
                    if (mine == null || mine.Title(player) != GuildTitleType.GTT_CHAIRMAN)
                    {
                        Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_GUILD_TIPS16" }, seq);
                        return;
                    }
                    mine.bulletin = bulletin.bulletin;
                    Send(new MSG_SC_GuildModifyBulletin { bulletin = mine.bulletin }, seq);
                }
                else if (message is MSG_CS_GuildMassInfo)
                {
                    Send(mine != null ? mine.MassInfo(player) : new MSG_SC_GuildMassInfo(), seq);
                }
                else if (message is MSG_CS_GuildMass)
                {
                    if (mine == null || mine.gathered.Contains(player))
                    {
                        Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_SYSTEM_SNTIPS14" }, seq);
                        return;
                    }
                    if (mine.gathered.Count == 0)
                    {
                        mine.gather_end = (int)new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeSeconds();
                    }
                    mine.gathered.Add(player);
                    Send(GuildSyn(mine, player), 0);
                    Send(new MSG_SC_GuildMass(), seq);
                }
                else if (message is MSG_CS_GuildQuit)
                {
                    if (mine == null)
                    {
                        Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_GUILD_TIPS16" }, seq);
                        return;
                    }
                    lock (guilds)
                    {
                        mine.members.Remove(player);
                        mine.gathered.Remove(player);
                        if (mine.members.Count == 0)
                        {
                            guilds.Remove(mine);
                        }
                    }
                    player.guild_contribution = 0;
                    player.guild_flourish = 0;
                    Send(new MSG_SC_GuildQuit(), seq);
                }
                else if (mine == null || mine.Title(player) != GuildTitleType.GTT_CHAIRMAN)
                {
                    Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = "#D_GUILD_TIPS16" }, seq);
                }
                else
                {
                    AnswerChief(mine, player, message, seq);
                }
            }
        }

        /// <summary>What only the guild's chief may ask: the applies, their accept or turn down, the settings, the messages.</summary>
        void AnswerChief(Guild mine, Player player, IExtensible message, ushort seq)
        {
            if (message is MSG_CS_GuildApplyList)
            {
                var list = new MSG_SC_GuildApplyList { member_count = mine.members.Count };
                list.apply_list.AddRange(mine.applicants.ConvertAll(a => new GuildApplyInfo { player_guid = GuidOf(a), name = a.name, level = (uint)a.level,
                    combat_power = PlayerPower(a), show_hero = new BasicUserShowHeroInfo { id = a.main_hero, star = 1 } }));
                Send(list, seq);
            }
            else if (message is MSG_CS_GuildApplicantAccept)
            {
                ulong asked = ((MSG_CS_GuildApplicantAccept)message).user_guid;
                var answer = new MSG_SC_GuildApplicantAccept();
                lock (guilds)
                {
                    foreach (Player applicant in mine.applicants.FindAll(a => asked == 0 || GuidOf(a) == asked))
                    {
                        if (!guilds.Exists(g => g.members.Contains(applicant)))
                        {
                            Join(mine, applicant);
                        }
                        guilds.ForEach(g => g.applicants.Remove(applicant));
                        answer.applicant_guid.Add(GuidOf(applicant));
                    }
                }
                answer.member_info.AddRange(mine.Members());
                Send(answer, seq);
            }
            else if (message is MSG_CS_GuildApplicantClear)
            {
                mine.applicants.Clear();
                Send(new MSG_SC_GuildApplicantClear(), seq);
            }
            else if (message is MSG_CS_GuildSetting)
            {
                var setting = (MSG_CS_GuildSetting)message;
                mine.join_condition = setting.join_condition;
                mine.join_level_limit = setting.join_level_limit;
                Send(new MSG_SC_GuildSetting { join_condition = mine.join_condition, join_level_limit = mine.join_level_limit }, seq);
            }
            else if (message is MSG_CS_GuildFreeMessage)
            {
                Send(FreeMessages(player), seq);
            }
            else if (message is MSG_CS_GuildBroadCastMsg)
            {
                var broadcast = (MSG_CS_GuildBroadCastMsg)message;
                int kind = broadcast.type == MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push ? 1 : 0;
                if (player.guild_messages[kind] >= GuildFreeMessages || string.IsNullOrEmpty(broadcast.msg))
                {
                    Send(new MSG_SC_SystemTip { type = SystemTipType.kNoticeTip, content = string.IsNullOrEmpty(broadcast.msg) ? "#D_CHAT_TIPS003" : "#D_GUILD_TIPS28" }, seq);
                    return;
                }
                player.guild_messages[kind]++;
                foreach (Player member in mine.members.FindAll(m => m != player))
                {
                    Post(player, member, MailType.MAIL_TYPE_USER, broadcast.msg);
                }
                Send(FreeMessages(player), seq);
            }
        }
    }
}
