// Stand-in for the game server's friends and chat (part of the game server stand-in, GameServer.cs): what each player
// keeps of its friends while the program runs, and the world chat channel every player on it hears.
//   MSG_CS_FriendInfo -> MSG_SC_FriendInfo  the player's friend, apply, news and black lists in full (all of them, with
//                      the energy its friends asked for or gave, for
//                      the friend list's own request, type -1; else the list asked for), then MSG_SC_FriendInfoRet
//   MSG_CS_FriendSearch -> MSG_SC_FriendSearch  the player another account holds by that name (a friend already, or a
//                      stranger), or none (an empty player)
//   MSG_CS_FriendRecommend -> MSG_SC_FriendRecommend  the other players, friends and those asked already left out
//   MSG_CS_FriendOper (add) -> MSG_SC_FriendOper  an apply put on each target's apply list; refused (not_found) for a
//                      guid no other player holds
//   MSG_CS_FriendOper (agree) -> MSG_SC_FriendOper  each target's apply taken off the list and the two players made
//                      friends of each other; refused (not_found) for a guid that sent no apply
//   MSG_CS_FriendRecommendApplyAll -> MSG_SC_FriendRecommendApplyAll  an apply put on each target's list as an add does;
//                      the targets applied to
//   MSG_CS_FriendAskForEnergy -> MSG_SC_FriendInfo with the player's friends, each asked marked so, then
//                      MSG_SC_FriendAskForEnergy; each friend asked gets the ask on its energy list
//   MSG_CS_FriendConfirmEnergyMsg -> MSG_SC_FriendConfirmEnergyMsg  an entry of the player's energy list taken off: an
//                      ask answered puts the energy given on the asker's list; refused (not_found) for an entry not held
//   MSG_CS_OtherUserViewInfo -> MSG_SC_BasicUserInfo with the player asked for (name, level, hero, the line-up's
//                      heroes with their power, and their sum the player's power, as on every player it sends), then MSG_SC_OtherUserViewInfo with its line-up's heroes; refused (not_found) for a guid
//                      no player holds
//   MSG_CS_ChatCacheList -> MSG_SC_ChatCacheList  the world channel's lines past the sequence the client has; the
//                      player is on the channel from then on
//   MSG_CS_Chat         -> MSG_SC_Chat to every player on the world channel (to the sender as the answer): the line with
//                      its sequence, time and the sender's name and hero
using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Shared;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    /// <summary>A player's friends: its friends, the applies others sent it and the energy its friends asked for or gave.</summary>
    sealed class Friends
    {
        public readonly List<FriendInfo> friends = new List<FriendInfo>();
        public readonly List<FriendApplyInfo> applies = new List<FriendApplyInfo>();
        public readonly List<FriendEnergyInfo> energy = new List<FriendEnergyInfo>();
        public uint energy_grids;
        public uint version = 1;

        /// <summary>An entry put on the energy list: asked for by the friend (give) or given by it (get).</summary>
        public void AddEnergy(FriendEnergyMsgType type, ulong friend)
        {
            energy.Add(new FriendEnergyInfo { type = type, grid_id = ++energy_grids, target = friend, create_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
        }
    }

    // Each account's friends, made as its player first asks for them.
    static readonly Dictionary<string, Friends> friends = new Dictionary<string, Friends>();
    // The world channel: its lines (the sequence counts them) and the players on it.
    static readonly List<ChatMsg> world = new List<ChatMsg>();
    static readonly List<Session> on_world = new List<Session>();

    static Friends FriendsOf(string account)
    {
        Friends found;
        if (!friends.TryGetValue(account, out found))
        {
            found = new Friends();
            friends[account] = found;
        }
        return found;
    }

    /// <summary>The account of another player by its name or its id, or null.</summary>
    static string AccountOf(Func<string, Player, bool> match)
    {
        lock (players)
        {
            foreach (KeyValuePair<string, Player> other in players)
            {
                if (match(other.Key, other.Value))
                {
                    return other.Key;
                }
            }
        }
        return null;
    }

    static BasicUserInfo BasicUser(string account)
    {
        Player player = PlayerOf(account);
        var info = new BasicUserInfo();
        info.guid = GuidOf(account);
        info.name = player.name;
        info.gender = player.gender;
        info.show_hero = new BasicUserShowHeroInfo { id = player.ShownHero, star = 1 };
        info.level = player.level;
        info.guild_name = string.Empty;
        foreach (HeroInfo hero in LineUpHeroes(player))
        {
            info.heros.Add(new BasicUserLineUpHeroInfo { id = hero.id, level = hero.level, star = hero.star, talent_level = hero.talent_level, combat_power = HeroPower(hero) });
        }
        info.combat_power = PlayerPower(player);
        return info;
    }

    /// <summary>A player's power as the client sums its line-up's: its line-up heroes' powers.</summary>
    static int PlayerPower(Player player)
    {
        return LineUpHeroes(player).Sum(HeroPower);
    }

    /// <summary>
    /// A hero's power as the client computes it (UserHero's attributes, then Calculation.HeroCombatPower with the factors of
    /// G_COMBAT_POWER_FACTOR): its record's attributes at its star (at least the record's first), their growth with its
    /// level and each of its talent levels' increases, with their scales. The fates are left out: the tables give no hero any.
    /// </summary>
    static int HeroPower(HeroInfo hero)
    {
        HeroRecord record = Tables.Records<HeroRecord>().Find(r => r.id == hero.id);
        int star = Math.Max(hero.star, record.star_initial);
        HeroBattleAttrRecord attrs = Tables.Records<HeroBattleAttrRecord>().Find(r => r.id == record.battle_attr_conf_id && r.star == star);
        HeroWakeNewRecord wake = Tables.Records<HeroWakeNewRecord>().Find(r => r.id == record.wake_conf_id && r.level == star);
        var value = new float[20];
        var scale = new float[20];
        for (int i = 0; i < attrs.battle_attr.Count && i < 20; i++)
        {
            value[i] = attrs.battle_attr[i];
        }
        // The growth and the talents' increases of hp, attack, defence and element attack.
        int[] slots = { 0, 2, 3, 8 };
        float[] growth = { wake.hp_inc, wake.atk_inc, wake.def_inc, wake.ele_atk_inc };
        for (int i = 0; i < slots.Length; i++)
        {
            value[slots[i]] += growth[i] * (hero.level - 1);
        }
        for (int level = hero.talent_level; level >= 0; level--)
        {
            HeroTalentNewRecord talent = Tables.Records<HeroTalentNewRecord>().Find(r => r.id == record.talent_id && r.talent_level == level);
            if (talent == null)
            {
                break;
            }
            float[] increase = { talent.hp_inc, talent.atk_inc, talent.def_inc, talent.ele_atk_inc };
            for (int i = 0; i < slots.Length; i++)
            {
                value[slots[i]] += increase[i];
            }
            foreach (HeroTalentNewStruct.Attr_inc more in talent.attr_inc.FindAll(a => a.type >= 0 && a.type < 20))
            {
                value[more.type] += more.value;
                scale[more.type] += more.scale;
            }
        }
        var battle = new int[20];
        for (int i = 0; i < 20; i++)
        {
            battle[i] = (int)(value[i] * (1f + scale[i] / 100f));
        }
        GlobalRecord factors = Tables.Records<GlobalRecord>().Find(r => r.id == "G_COMBAT_POWER_FACTOR");
        for (int i = 0; factors != null && i < factors.r_int.Count && i < Calculation.combat_power_factor.Length; i++)
        {
            Calculation.combat_power_factor[i] = factors.r_int[i] / 1000.0;
        }
        return Calculation.HeroCombatPower(battle[(int)HeroBattleAttrType.HBAT_HP], battle[(int)HeroBattleAttrType.HBAT_ATK], battle[(int)HeroBattleAttrType.HBAT_DEF],
            battle[(int)HeroBattleAttrType.HBAT_ELE_ATK], battle[(int)HeroBattleAttrType.HBAT_CRIT_RATE_GATE] / 100f,
            battle[(int)HeroBattleAttrType.HBAT_CRIT_RESIST] / 100f, hero.level);
    }

    /// <summary>The heroes of a player's line-up, in its places' order (none before the player first entered).</summary>
    static List<HeroInfo> LineUpHeroes(Player player)
    {
        var placed = new List<HeroInfo>();
        lock (player)
        {
            List<HeroInfo> heroes = player.HeroInfo().heros;
            foreach (LineUpPosInfo place in player.lineup != null ? player.lineup.heros : new List<LineUpPosInfo>())
            {
                HeroInfo hero = heroes.Find(h => h.grid_index == (uint)place.hero_index);
                if (hero != null)
                {
                    placed.Add(hero);
                }
            }
        }
        return placed;
    }

    /// <summary>The players given as the client keeps them: each as a friend's entry and as any other player's.</summary>
    static MSG_SC_BasicUserInfo BasicUsers(IEnumerable<ulong> guids)
    {
        var users = new MSG_SC_BasicUserInfo();
        foreach (ulong guid in guids)
        {
            string found = AccountOf((account, player) => GuidOf(account) == guid);
            if (found != null)
            {
                foreach (BasicUserInfoType type in new[] { BasicUserInfoType.BUIT_OTHER, BasicUserInfoType.BUIT_FRIEND })
                {
                    BasicUserInfo info = BasicUser(found);
                    info.type = type;
                    users.info.Add(info);
                }
            }
        }
        return users;
    }

    /// <summary>
    /// The messages answered here: the friend list, a search, the recommended players, an add, an agree, an apply to all,
    /// another player's info; the chat.
    /// </summary>
    static bool IsSocial(IExtensible message)
    {
        return message is MSG_CS_FriendInfo || message is MSG_CS_FriendSearch || message is MSG_CS_FriendRecommend
            || message is MSG_CS_FriendOper && (((MSG_CS_FriendOper)message).type == FriendOperType.FOT_ADD || ((MSG_CS_FriendOper)message).type == FriendOperType.FRIEND_OPER_AGREE)
            || message is MSG_CS_FriendRecommendApplyAll || message is MSG_CS_OtherUserViewInfo
            || message is MSG_CS_FriendAskForEnergy || message is MSG_CS_FriendConfirmEnergyMsg
            || message is MSG_CS_ChatCacheList || message is MSG_CS_Chat;
    }

    /// <summary>An apply from the account put on the target's apply list, once; false for a guid no other player holds.</summary>
    static bool Apply(string from, ulong target)
    {
        string found = AccountOf((account, player) => account != from && GuidOf(account) == target);
        if (found == null)
        {
            return false;
        }
        Friends theirs = FriendsOf(found);
        if (!theirs.applies.Exists(a => a.guid == GuidOf(from)))
        {
            theirs.applies.Add(new FriendApplyInfo { grid_id = (uint)theirs.applies.Count + 1, guid = GuidOf(from),
                create_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), new_flag = true });
            theirs.version++;
        }
        return true;
    }

    sealed partial class Session
    {
        /// <summary>The friends and the chat.</summary>
        void AnswerSocial(IExtensible message, ushort seq)
        {
            if (message is MSG_CS_ChatCacheList || message is MSG_CS_Chat)
            {
                AnswerChat(message, seq);
                return;
            }
            lock (friends)
            {
                Friends mine = FriendsOf(account_);
                if (message is MSG_CS_FriendInfo)
                {
                    FriendInfoType type = ((MSG_CS_FriendInfo)message).type;
                    var info = new MSG_SC_FriendInfo();
                    info.version = mine.version;
                    if (type == FriendInfoType.FRIEND_INFO_INVALID || type == FriendInfoType.FRIEND_INFO_LIST)
                    {
                        info.full_friend = true;
                        info.friends_list.AddRange(mine.friends);
                    }
                    if (type == FriendInfoType.FRIEND_INFO_INVALID || type == FriendInfoType.FRIEND_INFO_APPLY_LIST)
                    {
                        info.full_friend_apply = true;
                        info.friend_apply_list.AddRange(mine.applies);
                    }
                    if (type == FriendInfoType.FRIEND_INFO_INVALID || type == FriendInfoType.FRIEND_INFO_NEWS_LIST)
                    {
                        info.full_friend_news = true;
                    }
                    if (type == FriendInfoType.FRIEND_INFO_INVALID)
                    {
                        info.full_energy = true;
                        info.energy_msgs.AddRange(mine.energy);
                    }
                    if (type == FriendInfoType.FRIEND_INFO_INVALID || type == FriendInfoType.FRIEND_INFO_BLACK_LIST || type == FriendInfoType.FIT_BLACK_INFOVIEW)
                    {
                        info.full_black = true;
                    }
                    Send(BasicUsers(info.friends_list.ConvertAll(f => f.guid).Concat(info.friend_apply_list.ConvertAll(a => a.guid))), 0);
                    Send(info, 0);
                    Send(new MSG_SC_FriendInfoRet { ret = ErrorCode.ERR_SUCCESS, type = type }, seq);
                }
                else if (message is MSG_CS_FriendSearch)
                {
                    string name = ((MSG_CS_FriendSearch)message).user_name;
                    string found = AccountOf((account, player) => account != account_ && player.name == name);
                    // The client reads the answer's player (its guild name) also when none was found.
                    var answer = new MSG_SC_FriendSearch();
                    answer.type = FriendSearchRetType.FRIEND_SEARCH_NOEXIST;
                    answer.info = new BasicUserInfo { guild_name = string.Empty };
                    if (found != null)
                    {
                        answer.info = BasicUser(found);
                        answer.type = mine.friends.Exists(f => f.guid == GuidOf(found)) ? FriendSearchRetType.FRIEND_SEARCH_FRIEND : FriendSearchRetType.FRIEND_SEARCH_SUCCESS;
                    }
                    Send(answer, seq);
                }
                else if (message is MSG_CS_FriendRecommend)
                {
                    var answer = new MSG_SC_FriendRecommend();
                    lock (players)
                    {
                        foreach (string other in players.Keys)
                        {
                            ulong guid = GuidOf(other);
                            if (other != account_ && !mine.friends.Exists(f => f.guid == guid) && !FriendsOf(other).applies.Exists(a => a.guid == GuidOf(account_)))
                            {
                                answer.recommends.Add(new RecommendFriendInfo { bu = BasicUser(other) });
                            }
                        }
                    }
                    Send(answer, seq);
                }
                else if (message is MSG_CS_FriendRecommendApplyAll)
                {
                    var answer = new MSG_SC_FriendRecommendApplyAll { ret = ErrorCode.ERR_SUCCESS };
                    answer.targets.AddRange(((MSG_CS_FriendRecommendApplyAll)message).targets.FindAll(target => Apply(account_, target)));
                    Send(answer, seq);
                }
                else if (message is MSG_CS_FriendAskForEnergy)
                {
                    foreach (ulong target in ((MSG_CS_FriendAskForEnergy)message).targets)
                    {
                        FriendInfo friend = mine.friends.Find(f => f.guid == target);
                        string found = AccountOf((account, player) => GuidOf(account) == target);
                        if (friend != null && !friend.ask_energy_flag && found != null)
                        {
                            friend.ask_energy_flag = true;
                            FriendsOf(found).AddEnergy(FriendEnergyMsgType.FEMT_Relax, GuidOf(account_));
                        }
                    }
                    var info = new MSG_SC_FriendInfo { version = ++mine.version, full_friend = true };
                    info.friends_list.AddRange(mine.friends);
                    Send(info, 0);
                    Send(new MSG_SC_FriendAskForEnergy { ret = ErrorCode.ERR_SUCCESS }, seq);
                }
                else if (message is MSG_CS_FriendConfirmEnergyMsg)
                {
                    var confirmed = (MSG_CS_FriendConfirmEnergyMsg)message;
                    var answer = new MSG_SC_FriendConfirmEnergyMsg { ret = ErrorCode.not_found, grid_id = confirmed.grid_id, type = confirmed.type };
                    FriendEnergyInfo entry = mine.energy.Find(e => e.grid_id == confirmed.grid_id && e.type == confirmed.type);
                    if (entry != null)
                    {
                        mine.energy.Remove(entry);
                        string asker = AccountOf((account, player) => GuidOf(account) == entry.target);
                        if (entry.type == FriendEnergyMsgType.FEMT_Relax && asker != null)
                        {
                            FriendsOf(asker).AddEnergy(FriendEnergyMsgType.FEMT_Praise, GuidOf(account_));
                        }
                        answer.ret = ErrorCode.ERR_SUCCESS;
                    }
                    Send(answer, seq);
                }
                else if (message is MSG_CS_OtherUserViewInfo)
                {
                    ulong guid = ((MSG_CS_OtherUserViewInfo)message).guid;
                    string found = AccountOf((account, player) => GuidOf(account) == guid);
                    var answer = new MSG_SC_OtherUserViewInfo { ret = ErrorCode.not_found, guid = guid };
                    if (found != null)
                    {
                        Player player = PlayerOf(found);
                        Send(BasicUsers(new[] { guid }), 0);
                        answer.ret = ErrorCode.ERR_SUCCESS;
                        answer.battle_player_data = new BattlePlayerData { guid = guid, player_name = player.name, player_level = player.level };
                        foreach (HeroInfo hero in LineUpHeroes(player))
                        {
                            answer.battle_player_data.heros.Add(new BattleHeroInfo { hero = hero });
                        }
                    }
                    Send(answer, seq);
                }
                else
                {
                    var oper = (MSG_CS_FriendOper)message;
                    var answer = new MSG_SC_FriendOper { ret = ErrorCode.ERR_SUCCESS, type = oper.type };
                    foreach (ulong target in oper.targets)
                    {
                        bool done = oper.type == FriendOperType.FOT_ADD ? Apply(account_, target) : Agree(mine, target);
                        if (!done)
                        {
                            answer.ret = ErrorCode.not_found;
                            continue;
                        }
                        answer.target.Add(target);
                    }
                    Send(answer, seq);
                }
            }
        }

        /// <summary>The target's apply taken off the player's list and the two made friends; false if it sent none.</summary>
        bool Agree(Friends mine, ulong target)
        {
            string found = AccountOf((account, player) => account != account_ && GuidOf(account) == target);
            if (found == null || mine.applies.RemoveAll(a => a.guid == target) == 0)
            {
                return false;
            }
            Friends theirs = FriendsOf(found);
            uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // A friend with no red packet yet (the client reads each friend's first one).
            mine.friends.Add(new FriendInfo { grid_id = (uint)mine.friends.Count + 1, guid = target, create_time = now, first_red_packet = new RedPacketInfo() });
            theirs.friends.Add(new FriendInfo { grid_id = (uint)theirs.friends.Count + 1, guid = GuidOf(account_), create_time = now, first_red_packet = new RedPacketInfo() });
            mine.version++;
            theirs.version++;
            return true;
        }

        /// <summary>The world channel's lines past the client's sequence, and a line said on it.</summary>
        void AnswerChat(IExtensible message, ushort seq)
        {
            lock (world)
            {
                if (!on_world.Contains(this))
                {
                    on_world.Add(this);
                }
                if (message is MSG_CS_ChatCacheList)
                {
                    var answer = new MSG_SC_ChatCacheList();
                    foreach (ChatSeq asked in ((MSG_CS_ChatCacheList)message).seqlist)
                    {
                        if (asked.type == ChatType.CHAT_WORLD)
                        {
                            answer.msglist.AddRange(world.FindAll(m => m.sequence > asked.sequence));
                        }
                    }
                    Send(answer, seq);
                    return;
                }
                ChatMsg said = ((MSG_CS_Chat)message).msg;
                if (said == null || said.type != ChatType.CHAT_WORLD)
                {
                    Console.WriteLine("not answered: " + message.GetType().Name);
                    return;
                }
                Player player = PlayerOf(account_);
                var line = new ChatMsg();
                line.type = ChatType.CHAT_WORLD;
                line.sequence = (uint)world.Count + 1;
                line.content = said.content;
                line.src = new ChatUser { guid = GuidOf(account_), name = player.name, show_hero_id = player.main_hero };
                line.dest = new ChatUser { guid = said.dest != null ? said.dest.guid : 0 };
                line.chat_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                world.Add(line);
                foreach (Session listener in on_world.ToArray())
                {
                    try
                    {
                        listener.Send(new MSG_SC_Chat { msg = line }, listener == this ? seq : (ushort)0);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("left the world channel: " + e.Message);
                        on_world.Remove(listener);
                    }
                }
            }
        }
    }
}
