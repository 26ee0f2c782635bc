// Part of the game server stand-in (GameServer.cs): the town's other buildings, answered from what the player keeps
// here and the client's own tables:
//   on entering -> MSG_SC_ItemInfo  the player's equipment: a new character holds one silver necklace (equip_item 2001),
//                      which the blacksmith's workshop lists
//   on entering -> MSG_SC_BuyInfo  the goblin merchant's goods: every store_goblin record, one a grid, each for sale once
//   MSG_CS_GoblinStoreBuy -> the goods of that grid bought with the player's gold: refused while the gold is short
//                      (ERR_GOLD_NOT_ENOUGH) or for goods sold already (EC_ERROR_UNKNOWN); else the gold taken (MSG_SC_UserInfo), the goods
//                      added to the items (MSG_SC_ItemInfo), the grid sold out (MSG_SC_BuyInfo), MSG_SC_GoblinStoreBuy
//   MSG_CS_ALLGuild -> MSG_SC_ALLGuild  the guilds players have created while the server runs
//   MSG_CS_GuildCreate -> the guild made with the player its chief, unless the name is empty or another guild's or the
//                      player is in a guild already (then no answer): MSG_SC_GuildCreate, the player's guild
//                      (MSG_SC_GuildSynInfo) and the guild's info (MSG_SC_MyGuildInfo); on entering, the guild again
//   MSG_CS_MyGuildInfo -> MSG_SC_MyGuildInfo  the player's guild (its members and what else the guild's screens ask: Guild.cs)
//   MSG_CS_DesertIslandReset -> the island's info (MSG_SC_DesertIslandInfo: progress, resets used, its fifteen enemies
//                      with their line-ups and the player's heroes, see IslandActivity.cs), then
//                      MSG_SC_DesertIslandReset; a reset, while resets are left (G_DESERT_ISLAND_MAX_RESET_TIMES),
//                      starts the island again
//   on entering -> MSG_SC_ActivityInfo (not full) the world boss's activity (7): the boss out, the player's damage and
//                      its counters (WorldBoss.cs); MSG_CS_ActivityOpen (7) -> MSG_SC_ActivityOpen  the boss (world_boss_config 1),
//                      its hp and what is left of it, the players in its hub and the ranking by damage (WorldBoss.cs)
//   MSG_CS_ChangeScene (the world boss's hub) -> the player in the hub's one room, showing the hero (and weapon) it
//                      names: MSG_SC_ChangeScene with every player in the hub (a player's robot_guid and robot_name are
//                      its own guid and name, as the client finds and names players by them); the others get
//                      MSG_SC_UpdatePlayers with the hub's players
//   MSG_CSC_SyncPlayer -> (no answer) relayed to every other player in the hub, as their clients move the player by it
//   MSG_CS_LeaveScene -> MSG_SC_LeaveScene, the player out of the hub; the others get MSG_SC_UpdatePlayers
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // What each player keeps of the town: the goblin merchant's goods, the island's progress and resets used, the equipment.
    sealed class Town
    {
        public readonly List<EquipItemInfo> equips = new List<EquipItemInfo> { new EquipItemInfo { grid_index = 0, equip_item_id = 2001 } };
        public readonly List<GoblinStoreItemInfo> goblin_goods = new List<GoblinStoreItemInfo>();
        public int island_progress;
        public int island_resets;
    }

    /// <summary>A guild some player created while the server runs: its members are players (see Guild.cs).</summary>
    sealed partial class Guild
    {
        public int id;
        public string name;
        public string declaration;
        public uint sign;
        public GuildJoinCondition join_condition;
        public int join_level_limit;
        public readonly List<Player> members = new List<Player>();

        public GuildInfo Info()
        {
            return new GuildInfo { guild_id = id, name = name, level = 1, flourish = flourish, member_count = members.Count, sign = sign, chief_name = members[0].name,
                declaration = declaration, active_member_count = members.Count };
        }

        public MSG_SC_MyGuildInfo MyInfo()
        {
            var info = new MSG_SC_MyGuildInfo { data_flags = new byte[] { 3 }, guild_id = id, guild_guid = (ulong)id, name = name, level = 1, flourish = flourish,
                bulletin = bulletin, declaration = declaration, sign = sign, join_condition = join_condition, join_level_limit = join_level_limit,
                member_count = members.Count, president_name = members[0].name };
            info.member_list.AddRange(Members());
            return info;
        }
    }

    static readonly List<Guild> guilds = new List<Guild>();

    // The world boss: its activity, its record in world_boss_config, its hp, the damage dealt to it, when it came out.
    const int WorldBossActivity = 7;
    const int WorldBoss = 1;
    const ulong boss_hp = 1000000;
    static ulong boss_damage;
    static readonly uint boss_out = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>A player in the world boss's hub: the session it plays from and the hero (and weapon) it shows.</summary>
    sealed class InHub
    {
        public Session session;
        public ulong guid;
        public Player player;
        public int hero;
        public int weapon;

        public InteractPlayer Data()
        {
            return new InteractPlayer { guid = guid, robot_guid = guid, name = player.name, robot_name = player.name, level = player.level,
                hero = hero, weapon = weapon, is_robot = false, guild_name = string.Empty };
        }
    }

    static readonly List<InHub> hub = new List<InHub>();

    /// <summary>The players in the world boss's hub.</summary>
    static int HubCount()
    {
        lock (hub)
        {
            return hub.Count;
        }
    }

    static Guild GuildOf(Player player)
    {
        lock (guilds)
        {
            return guilds.Find(g => g.members.Contains(player));
        }
    }

    static readonly Dictionary<Player, Town> towns = new Dictionary<Player, Town>();

    static Town TownOf(Player player)
    {
        lock (towns)
        {
            Town town;
            if (!towns.TryGetValue(player, out town))
            {
                town = new Town();
                foreach (StoreGoblinRecord goods in Tables.Records<StoreGoblinRecord>())
                {
                    town.goblin_goods.Add(new GoblinStoreItemInfo { grid_id = (uint)town.goblin_goods.Count, id = goods.id, sub_id = goods.sub_id, can_buy = true });
                }
                towns[player] = town;
            }
            return town;
        }
    }

    sealed partial class Session
    {
        /// <summary>Whether the message is one of the town's, which AnswerTown answers.</summary>
        static bool IsTown(IExtensible message)
        {
            return message is MSG_CS_GoblinStoreBuy || message is MSG_CS_ALLGuild || message is MSG_CS_GuildCreate || message is MSG_CS_MyGuildInfo
                || message is MSG_CS_DesertIslandReset || message is MSG_CS_ActivityOpen && ((MSG_CS_ActivityOpen)message).activity_id == WorldBossActivity
                || message is MSG_CS_ChangeScene && ((MSG_CS_ChangeScene)message).scene_id == (int)InteractSceneType.INTERACTSCENE_WORLDBOSS
                || message is MSG_CSC_SyncPlayer || message is MSG_CS_LeaveScene;
        }

        /// <summary>To every other player in the hub: a session that fails to take the message drops its player from the hub.</summary>
        void ToHub(Func<InHub, IExtensible> message)
        {
            InHub[] others;
            lock (hub)
            {
                others = hub.FindAll(h => h.session != this).ToArray();
            }
            foreach (InHub other in others)
            {
                try
                {
                    other.session.Send(message(other), 0);
                }
                catch (Exception e)
                {
                    Console.WriteLine("left the hub: " + e.Message);
                    lock (hub)
                    {
                        hub.Remove(other);
                    }
                }
            }
        }

        /// <summary>The hub's scene, room and players as the client enters or is told of them.</summary>
        static List<InteractPlayer> HubPlayers()
        {
            lock (hub)
            {
                return hub.ConvertAll(h => h.Data());
            }
        }

        void AnswerHub(IExtensible message, ushort seq)
        {
            Player player = PlayerOf(account_);
            ulong guid = GuidOf(account_);
            if (message is MSG_CS_ChangeScene)
            {
                var change = (MSG_CS_ChangeScene)message;
                lock (hub)
                {
                    InHub me = hub.Find(h => h.guid == guid);
                    if (me == null)
                    {
                        me = new InHub { guid = guid, player = player };
                        hub.Add(me);
                    }
                    me.session = this;
                    me.hero = change.show_hero_id;
                    me.weapon = change.weapon_id;
                }
                var answer = new MSG_SC_ChangeScene { ret = ErrorCode.ERR_SUCCEED, scene_id = change.scene_id, room_id = 0, room_count = 1 };
                answer.players.AddRange(HubPlayers());
                Send(answer, seq);
                var others = new MSG_SC_UpdatePlayers { is_refresh = false };
                others.players.AddRange(answer.players);
                ToHub(h => others);
            }
            else if (message is MSG_CSC_SyncPlayer)
            {
                var moved = (MSG_CSC_SyncPlayer)message;
                lock (hub)
                {
                    if (!hub.Exists(h => h.session == this && h.guid == moved.guid))
                    {
                        return;
                    }
                }
                ToHub(h => moved);
            }
            else if (message is MSG_CS_LeaveScene)
            {
                lock (hub)
                {
                    hub.RemoveAll(h => h.guid == guid);
                }
                Send(new MSG_SC_LeaveScene { ret = ErrorCode.ERR_SUCCEED }, seq);
                var others = new MSG_SC_UpdatePlayers { is_refresh = false };
                others.players.AddRange(HubPlayers());
                ToHub(h => others);
            }
        }

        /// <summary>On entering: what the town's buildings show from the start.</summary>
        void EnterTown(Player player)
        {
            Town town = TownOf(player);
            Send(EquipInfo(town, town.equips), 0);
            Send(GoblinGoods(player), 0);
            Guild guild = GuildOf(player);
            if (guild != null)
            {
                Send(GuildSyn(guild, player), 0);
            }
            // After the main screen's activities (MainPanel.cs, a full list): the world boss's merged into them.
            var activities = new MSG_SC_ActivityInfo { version = 1, full = false };
            activities.infos.Add(BossActivity(player));
            Send(activities, 0);
        }

        /// <summary>The world boss's activity as the player has it: the boss out since the server started.</summary>
        static ActivityInfo BossActivity(Player player)
        {
            var info = new ActivityInfo { id = WorldBossActivity, display = true, open = true, next_time = boss_out };
            info.world_boss_info = new WorldBossInfo { boss_id = WorldBoss, boss_left_hp = boss_hp - boss_damage };
            BossFighterInfo(player, info);
            return info;
        }

        /// <summary>The island as the player has got on: fifteen enemies, three before each of its five treasures.</summary>
        MSG_SC_DesertIslandInfo Island(Player player, Town town)
        {
            var info = new MSG_SC_DesertIslandInfo();
            info.cur_progress = town.island_progress;
            info.reset_times = town.island_resets;
            info.lineup_info = player.lineup;
            info.hero_bag = IslandHeroes(player);
            info.table_level_id = IslandLevel(player);
            info.award_flag = IslandTreasures(player, town.island_progress);
            for (int i = 0; i < 15; i++)
            {
                info.enemys.Add(IslandGuard(i));
            }
            return info;
        }

        MSG_SC_BuyInfo GoblinGoods(Player player)
        {
            var info = new MSG_SC_BuyInfo();
            info.is_goblin_buy_full = true;
            info.goblin_store_items.AddRange(TownOf(player).goblin_goods);
            info.next_auto_refresh_time = (uint)DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();
            return info;
        }

        void AnswerTown(IExtensible message, ushort seq)
        {
            if (message is MSG_CS_ChangeScene || message is MSG_CSC_SyncPlayer || message is MSG_CS_LeaveScene)
            {
                AnswerHub(message, seq);
                return;
            }
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (message is MSG_CS_GoblinStoreBuy)
                {
                    var buy = (MSG_CS_GoblinStoreBuy)message;
                    GoblinStoreItemInfo grid = TownOf(player).goblin_goods.Find(g => g.grid_id == buy.grid_id && g.id == buy.id && g.sub_id == buy.sub_id);
                    StoreGoblinRecord goods = Tables.Records<StoreGoblinRecord>().Find(r => r.id == buy.id && r.sub_id == buy.sub_id);
                    var answer = new MSG_SC_GoblinStoreBuy();
                    if (grid == null || goods == null || !grid.can_buy || goods.money_type != (int)MoneyType.MT_GOLD || player.gold < goods.total_price)
                    {
                        answer.ret = grid != null && goods != null && grid.can_buy ? ErrorCode.ERR_GOLD_NOT_ENOUGH : ErrorCode.EC_ERROR_UNKNOWN;
                        Send(answer, seq);
                        return;
                    }
                    player.gold -= goods.total_price;
                    grid.can_buy = false;
                    Send(new MSG_SC_UserInfo { gold = player.gold }, 0);
                    if (goods.type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                    {
                        PropItemInfo bought = player.Give(goods.store_item_id, goods.store_item_cnt);
                        player.item_version++;
                        Send(player.ItemInfo(new[] { bought }), 0);
                    }
                    Send(GoblinGoods(player), 0);
                    answer.ret = ErrorCode.Success;
                    Send(answer, seq);
                }
                else if (message is MSG_CS_ALLGuild)
                {
                    var list = new MSG_SC_ALLGuild();
                    lock (guilds)
                    {
                        guilds.ForEach(g => list.guild_list.Add(g.Info()));
                    }
                    Send(list, seq);
                }
                else if (message is MSG_CS_GuildCreate)
                {
                    var create = (MSG_CS_GuildCreate)message;
                    Guild guild;
                    lock (guilds)
                    {
                        if (string.IsNullOrEmpty(create.guild_name) || guilds.Exists(g => g.name == create.guild_name || g.members.Contains(player)))
                        {
                            Console.WriteLine("guild not created: " + create.guild_name);
                            return;
                        }
                        // Numbered past the last one made, a guild left empty being gone from the list (Guild.cs).
                        guild = new Guild { id = guilds.Count == 0 ? 1 : guilds[guilds.Count - 1].id + 1, name = create.guild_name, declaration = create.declaration, sign = create.sign,
                            join_condition = create.join_condition, join_level_limit = create.join_level_limit };
                        guild.members.Add(player);
                        guilds.Add(guild);
                    }
                    Send(new MSG_SC_GuildCreate { id = guild.id, name = guild.name }, seq);
                    Send(GuildSyn(guild, player), 0);
                    Send(guild.MyInfo(), 0);
                }
                else if (message is MSG_CS_MyGuildInfo)
                {
                    Guild guild = GuildOf(player);
                    Send(guild != null ? guild.MyInfo() : new MSG_SC_MyGuildInfo(), seq);
                }
                else if (message is MSG_CS_ActivityOpen)
                {
                    Send(BossOpen(player, false), seq);
                }
                else if (message is MSG_CS_DesertIslandReset)
                {
                    var reset = (MSG_CS_DesertIslandReset)message;
                    Town town = TownOf(player);
                    GlobalRecord max = Tables.Records<GlobalRecord>().Find(r => r.id == "G_DESERT_ISLAND_MAX_RESET_TIMES");
                    var answer = new MSG_SC_DesertIslandReset { ret = ErrorCode.ERR_OK, is_reset = reset.is_reset };
                    if (reset.is_reset && (max == null || max.r_int.Count == 0 || town.island_resets >= max.r_int[0]))
                    {
                        answer.ret = ErrorCode.EC_ERROR_UNKNOWN;
                    }
                    else if (reset.is_reset)
                    {
                        town.island_resets++;
                        town.island_progress = 0;
                        player.island_claimed = 0;
                    }
                    Send(Island(player, town), 0);
                    Send(answer, seq);
                }
            }
        }
    }
}
