// Stand-in for the game's login and game servers (no such program ships with the client): one console program on
// 127.0.0.1 that answers the client's login flow. Frames are read and written with the client's own Codec (header,
// AES body, DorneLix.Serializer), and every answer is built from what the client sent:
//   MSG_CS_Login    -> MSG_SC_Login     the account echoed (for a guest login, its device's guest account, by the
//                                       login's device token), a Diffie-Hellman offer (p, g, public x), server_encrypt
//   MSG_CS_PublicY  -> MSG_SC_PublicY   the share key is agreed from the client's public y; a session key and one zone
//   MSG_CS_Dispatch -> MSG_SC_Dispatch  the game server for that zone: this program again, at the address it was reached on
//   MSG_CS_GSLogin  -> MSG_SC_GSLogin   (the session key must be one this program gave out; its share key goes on),
//                      has_char if the account has created its character; if it has, once the player is loaded (a
//                      moment later, when the client has turned to its game state), the player's data (MSG_SC_UserInfo),
//                      its team (none: MSG_SC_TeamInfo), its explore progress
//                      (MSG_SC_ExploreInfo), its heroes (MSG_SC_HeroInfo), line-ups (MSG_SC_LineUpInfo) and items
//                      (MSG_SC_ItemInfo), and MSG_SC_EnterGameFinish; the first time, the player gets a welcome mail
//   MSG_CS_CreateChar -> MSG_SC_CreateChar  refused for an empty name (Err_char_name_length) or one another account
//                      holds (Err_char_name_repeat); else the character (name, gender, vocation: its main hero is the
//                      default hero of the vocation and gender) is kept for the account, and its data follows as above
//   MSG_CS_MailFullList -> MSG_SC_MailFullList  the player's mail
//   MSG_CS_MailRead -> MSG_SC_MailRead  the mail marked read
//   MSG_CS_MailGetAttachment -> the mail's award added to the items (MSG_SC_ItemInfo with the grids it changed) unless
//                      claimed before, then MSG_SC_MailGetAttachment with the mail's head, nothing left to claim
//   MSG_CS_SetDefaultLineUp -> MSG_SC_SetDefaultLineUp  the line-up kept as the default of its type
//   MSG_CS_SetPushFlag -> (no answer, the client awaits none) the push notices the player wants kept
//   MSG_CSC_HeartBeat -> MSG_CSC_HeartBeat  the client's send time echoed with the server time
//   MSG_CS_ExploreChallenge -> MSG_SC_StartBattle  an open stage of the explore map fought by the player's line-up, in
//                      the scenes of the stage's battle scene group (the client's tables give a stage no scene group of
//                      its own: the group with the stage's id is the stage's)
//   MSG_CS_EndBattle -> on the victory the client reports for that battle, the stage finished with the stars its
//                      evaluations give the reported statistics (MSG_SC_ExploreSyn; the stars added to the explore box
//                      system's, Explore.cs), then MSG_SC_EndBattle with them and
//                      the stage's award; on a loss or a quit MSG_SC_EndBattle with nothing won; the stage's best time
//                      (top_finish_time, also of the arena's and the island's battles) the best of the wins seen
// The friends and the chat: see Social.cs.
// The mail list's and the settings' other buttons: see MailSettings.cs.
// The main menu's other screens (the equipment's line-up, the precious boxes): see MainMenuScreens.cs.
// The hero's screen (exp items used on a hero; the top hero level sent as the player's max_level): see Hero.cs.
// The explore map's chapter awards and the award boxes' stars: see Explore.cs.
// The town's guild, goblin merchant, island and world boss: see Town.cs (what they show from the start goes out on
// entering, before MSG_SC_EnterGameFinish). A new character has 1000 gold.
// The guild's own screens (its members, detail, applies, donations, bulletin, gather, wars' state): see Guild.cs.
// The town's buildings (and the player's arena info sent on entering, the end of an arena battle): see Buildings.cs;
// pvp's team, match and the end of its battle: see Pvp.cs.
// The island's challenge and the end of its battle, the activity task's daily check: see IslandActivity.cs.
// The world boss's challenge and the end of its battle, its rank and the hub's rooms: see WorldBoss.cs.
// The exchange stores (arena, guild, island, pvp) and the money bar's buys: see Stores.cs.
// The explore map, its stages and their evaluations, awards and scene groups are read from the client's own tables
// (game/StreamingAssets/Tables.pak, found above the program's folder).
// Anything else is logged and left unanswered. Usage: GameServer <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DorneLix.Network;
using ICSharpCode.SharpZipLib.Zip;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // 2^127 - 1, a prime; the group the key agreement works in.
    static readonly BigInteger P = BigInteger.Pow(2, 127) - 1;
    static readonly BigInteger G = 3;
    // What the login connection agreed, by the session key it gave out: the game server connection goes on with it.
    static readonly Dictionary<string, KeyValuePair<string, byte[]>> sessions = new Dictionary<string, KeyValuePair<string, byte[]>>();
    // What the server keeps of each account that has created its character while it runs, by account.
    static readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
    // How long loading a player takes before its data goes out.
    const int LoadMilliseconds = 500;

    /// <summary>An account's player, made when it creates its character.</summary>
    public sealed partial class Player
    {
        public string name;
        // The character as created; its main hero is the default hero of its vocation and gender.
        public RoleGender gender;
        public RoleVocation vocation;
        public int level = 1;
        // Hero 1, the one hero of the shipped tables.
        public int main_hero = 1;
        public uint create_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        public int exp;
        // A new character's purse.
        public int gold = 1000;
        // Explore progress of the normal and the hard map: a byte a stage, 20 a section (bit 0 finished, bits 1-3 the
        // stars got); the battle the player was last sent into, and the last battle sequence the client was given.
        public readonly byte[][] stage_status = { new byte[0], new byte[0] };
        public MSG_SC_StartBattle battle;
        public int battle_sequence;
        // What the player holds from the start: items 1001 x5, 1002 x2, 1003 x3 and two exp potions 4411001 (bag grids 0
        // to 3), the main hero placed first in line-up 0 with three places left empty, that line-up the default of every
        // line-up type; its mail; the push notices it wants (a bit each).
        public readonly List<PropItemInfo> items = new List<PropItemInfo>
        {
            new PropItemInfo { grid_index = 0, prop_item_id = 1001, overlap = 5 },
            new PropItemInfo { grid_index = 1, prop_item_id = 1002, overlap = 2 },
            new PropItemInfo { grid_index = 2, prop_item_id = 1003, overlap = 3 },
            new PropItemInfo { grid_index = 3, prop_item_id = 4411001, overlap = 2 },
        };
        public uint item_version = 1;
        public LineUpInfo lineup;
        public readonly int[] default_lineups = new int[(int)LineUpType.LINUPTYPE_WORLD_BOSS + 1];
        public readonly List<MailInfo> mail = new List<MailInfo>();
        public byte[] push_flags = new byte[1];

        /// <summary>The player's data as the client keeps it (UserManager.DynamicInfo).</summary>
        public MSG_SC_UserInfo UserInfo()
        {
            var info = new MSG_SC_UserInfo();
            info.name = name;
            info.gender = (int)gender;
            info.level = level;
            info.main_hero_index = main_hero;
            info.show_hero_index = ShownHero;
            info.role_create_time = create_time;
            info.exp = exp;
            info.gold = gold;
            info.xg_push_flags = push_flags;
            info.max_level = MaxHeroLevel;
            return info;
        }

        /// <summary>On entering; the first time, the welcome mail: from the system, with three of item 1001.</summary>
        public void Enter()
        {
            if (lineup == null)
            {
                lineup = new LineUpInfo { lineup_index = 0 };
                for (int i = 0; i < 4; i++)
                {
                    lineup.heros.Add(new LineUpPosInfo { hero_index = i == 0 ? main_hero : -1 });
                }
                var welcome = new MailInfo { sender_name = "#D_MAIL_SENDER_SYSTEM", content = "#D_MAIL_WELCOME", send_time = create_time };
                welcome.head_info = new MailHeadInfo { mail_id = 1, type = MailType.MAIL_TYPE_SYSTEM, status = MailStatus.MAIL_STATE_UNREAD, unget_attachement_num = 1 };
                welcome.attachemnt_list.Add(new MailAttachmentInfo { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = 3 });
                mail.Add(welcome);
            }
        }

        // The main hero as it is kept (its level and exp raised by exp items, Hero.cs).
        HeroInfo main_hero_info;

        /// <summary>The player's one hero, its main hero, first at its first star and level 1.</summary>
        public MSG_SC_HeroInfo HeroInfo()
        {
            if (main_hero_info == null || main_hero_info.id != main_hero)
            {
                HeroRecord hero = Tables.Records<HeroRecord>().Find(h => h.id == main_hero);
                main_hero_info = new HeroInfo { id = main_hero, grid_index = (uint)main_hero, level = 1, star = hero != null ? hero.star_initial : 1 };
            }
            var info = new MSG_SC_HeroInfo();
            info.is_full = true;
            info.heros.Add(main_hero_info);
            return info;
        }

        public MSG_SC_LineUpInfo LineUpInfo()
        {
            var info = new MSG_SC_LineUpInfo();
            info.lineup_infos.Add(lineup);
            info.default_linup_indexs.AddRange(default_lineups);
            return info;
        }

        /// <summary>The bag's items given, at the bag's version.</summary>
        public MSG_SC_ItemInfo ItemInfo(IEnumerable<PropItemInfo> changed)
        {
            var info = new MSG_SC_ItemInfo();
            info.prop_version = item_version;
            info.prop_grid_cnt = (uint)items.Count;
            info.prop_items.AddRange(changed);
            return info;
        }

        /// <summary>A mail's award added to the items (to the grid holding the item, or a new one); the grids changed.</summary>
        public List<PropItemInfo> Claim(MailInfo claimed)
        {
            var changed = new List<PropItemInfo>();
            foreach (MailAttachmentInfo award in claimed.attachemnt_list)
            {
                if (award.type != (int)AwardType.AWARD_TYPE_PROP_ITEM)
                {
                    continue;
                }
                changed.Add(Give(award.id, award.num));
            }
            claimed.head_info.unget_attachement_num = 0;
            item_version++;
            return changed;
        }

        /// <summary>Items added to the grid holding the item, or to a new one (not an emptied grid); the grid.</summary>
        public PropItemInfo Give(int id, int count)
        {
            PropItemInfo item = items.Find(i => !i.remove_flag && i.prop_item_id == id);
            if (item == null)
            {
                item = new PropItemInfo { grid_index = (uint)items.Count, prop_item_id = id };
                items.Add(item);
            }
            item.overlap += count;
            return item;
        }

        /// <summary>The player is in no team.</summary>
        public MSG_SC_TeamInfo TeamInfo()
        {
            var team = new MSG_SC_TeamInfo();
            team.info = new proto.TeamInfo();
            team.info.id = -1;
            return team;
        }

        /// <summary>The explore progress, each map with a byte for every stage of the sections the tables hold.</summary>
        public MSG_SC_ExploreInfo ExploreInfo()
        {
            var info = new MSG_SC_ExploreInfo();
            for (int type = 0; type < stage_status.Length; type++)
            {
                info.stage_status.Add(StageStatus(type));
                info.map_award_flag.Add(MapAwardFlags(type));
                info.section_unlock_flag.Add(SectionUnlockFlags(type));
            }
            return info;
        }

        public byte[] StageStatus(int type)
        {
            int size = Tables.Records<ExploreSectionRecord>().Count * 20;
            if (stage_status[type].Length < size)
            {
                Array.Resize(ref stage_status[type], size);
            }
            return stage_status[type];
        }

        /// <summary>A section is open from the start, or once every stage of the one before it is finished.</summary>
        public byte[] SectionUnlockFlags(int type)
        {
            int sections = Tables.Records<ExploreSectionRecord>().Count;
            var flags = new byte[(sections + 7) / 8 + 1];
            for (int section = 0; section < sections; section++)
            {
                bool open = section == 0;
                if (!open)
                {
                    List<ExploreMapStruct.Stage> before = Tables.Stages(type, section - 1);
                    open = before != null && before.TrueForAll(s => (StageStatus(type)[(section - 1) * 20 + before.IndexOf(s)] & 1) != 0);
                }
                if (open)
                {
                    flags[section / 8] |= (byte)(1 << (section % 8));
                }
            }
            return flags;
        }
    }

    /// <summary>The player's id, as the login server hands it to the client.</summary>
    static ulong GuidOf(string account)
    {
        return (ulong)(uint)account.GetHashCode() + 1;
    }

    /// <summary>The client's tables as the client reads them from Tables.pak: each table read once.</summary>
    public static class Tables
    {
        static readonly Dictionary<Type, object> tables = new Dictionary<Type, object>();
        static readonly DorneLix.SerializerHelper serializer = new DorneLix.SerializerHelper("DorneLix.TableSerializer");

        /// <summary>The records of the table whose records are of type T ("ExploreMapRecord" in explore_map.bytes, or the file named).</summary>
        public static List<T> Records<T>(string name = null)
        {
            lock (tables)
            {
                object records;
                if (!tables.TryGetValue(typeof(T), out records))
                {
                    string table = typeof(T).Name.Substring(0, typeof(T).Name.Length - "Record".Length);
                    Type type = typeof(T).Assembly.GetType("table." + table);
                    string file = (name ?? System.Text.RegularExpressions.Regex.Replace(table, "([^_])([A-Z])", "$1_$2").ToLower()) + ".bytes";
                    using (var zip = new ZipFile(Pak()))
                    using (Stream stream = zip.GetInputStream(zip.GetEntry(file)))
                    {
                        var data = new MemoryStream();
                        stream.CopyTo(data);
                        data.Position = 0;
                        object read = serializer.Deserialize(data, null, type);
                        records = read == null ? new List<T>() : type.GetProperty("records").GetValue(read);
                    }
                    tables[typeof(T)] = records;
                }
                return (List<T>)records;
            }
        }

        /// <summary>The stages of a section's map (normal or hard), or null where the tables have none.</summary>
        public static List<ExploreMapStruct.Stage> Stages(int type, int section)
        {
            ExploreMapRecord found = Map(type, section);
            return found == null ? null : found.stage;
        }

        /// <summary>A section's map (normal or hard), or null where the tables have none.</summary>
        public static ExploreMapRecord Map(int type, int section)
        {
            ExploreSectionRecord record = Records<ExploreSectionRecord>().Find(r => r.record_key == section);
            if (record == null || type < 0 || type > 1)
            {
                return null;
            }
            int map = type == 0 ? record.normal_map_conf_id : record.hard_map_conf_id;
            return Records<ExploreMapRecord>().Find(r => r.id == map);
        }

        static string Pak()
        {
            for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                string pak = Path.Combine(dir, "game", "StreamingAssets", "Tables.pak");
                if (File.Exists(pak))
                {
                    return pak;
                }
            }
            throw new FileNotFoundException("no game/StreamingAssets/Tables.pak above " + AppContext.BaseDirectory);
        }
    }

    // The best finish time of each stage (by its type and id) of the wins seen while the program runs.
    static readonly Dictionary<string, int> best_times = new Dictionary<string, int>();

    /// <summary>The stage's best finish time of the wins seen, a win's own counted; the battle's own time while none is.</summary>
    static int BestTime(MSG_SC_StartBattle battle, int time, bool won)
    {
        string stage = battle.stage_type + "/" + battle.stage_battle_param.stage_id;
        lock (best_times)
        {
            int best;
            bool seen = best_times.TryGetValue(stage, out best);
            if (won && time > 0 && (!seen || time < best))
            {
                best_times[stage] = best = time;
                seen = true;
            }
            return seen ? best : time;
        }
    }

    /// <summary>The account's player, or null while it has created no character.</summary>
    static Player PlayerOf(string account)
    {
        lock (players)
        {
            Player player;
            players.TryGetValue(account, out player);
            return player;
        }
    }

    /// <summary>The account's character as asked for, unless its name is empty or another account's.</summary>
    static ErrorCode Create(string account, MSG_CS_CreateChar message)
    {
        lock (players)
        {
            if (message.name.Length == 0)
            {
                return ErrorCode.Err_char_name_length;
            }
            foreach (KeyValuePair<string, Player> other in players)
            {
                if (other.Key != account && other.Value.name == message.name)
                {
                    return ErrorCode.Err_char_name_repeat;
                }
            }
            var player = new Player { name = message.name, gender = message.gender, vocation = message.vocation };
            HeroDefaultRecord hero = Tables.Records<HeroDefaultRecord>().Find(r => r.occupation == (int)player.vocation && r.gender == (int)player.gender);
            if (hero != null)
            {
                player.main_hero = hero.hero_id;
            }
            players[account] = player;
            return ErrorCode.ERR_SUCCESS;
        }
    }

    public static int Main(string[] args)
    {
        int port;
        if (args.Length < 1 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
        {
            Console.Error.WriteLine("usage: GameServer <port>");
            return 2;
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("game server stand-in listening on " + listener.LocalEndpoint);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var thread = new Thread(() => Serve(client));
            thread.IsBackground = true;
            thread.Start();
        }
    }

    /// <summary>One connection: the login server's part and, on the second connection, the game server's.</summary>
    public static void Serve(TcpClient client)
    {
        var session = new Session(client);
        Console.WriteLine("connected: " + client.Client.RemoteEndPoint);
        try
        {
            while (session.Next()) { }
        }
        catch (Exception e)
        {
            Console.WriteLine("connection ended: " + e.Message);
        }
        session.Leave();
        client.Close();
    }

    sealed partial class Session
    {
        readonly TcpClient client_;
        readonly NetworkStream stream_;
        readonly Codec codec_ = new Codec();
        readonly List<byte> buffer_ = new List<byte>();
        readonly byte[] chunk_ = new byte[8192];
        BigInteger secret_;
        byte[] share_key_;
        string account_ = string.Empty;

        public Session(TcpClient client)
        {
            client_ = client;
            stream_ = client.GetStream();
        }

        /// <summary>Reads and answers one message; false when the client has gone.</summary>
        public bool Next()
        {
            IExtensible message;
            ushort seq;
            while ((message = TryDecode(out seq)) == null)
            {
                int read = stream_.Read(chunk_, 0, chunk_.Length);
                if (read <= 0)
                {
                    return false;
                }
                for (int i = 0; i < read; i++)
                {
                    buffer_.Add(chunk_[i]);
                }
            }
            Console.WriteLine("received " + message.GetType().Name + " seq " + seq);
            Answer(message, seq);
            return true;
        }

        IExtensible TryDecode(out ushort seq)
        {
            int consumed;
            Header header;
            IExtensible message = codec_.Decode(buffer_.ToArray(), 0, buffer_.Count, out consumed, out seq, out header, share_key_);
            buffer_.RemoveRange(0, consumed);
            return message;
        }

        void Answer(IExtensible message, ushort seq)
        {
            if (message is MSG_CS_Login)
            {
                Send(Login((MSG_CS_Login)message), seq);
            }
            else if (message is MSG_CS_PublicY)
            {
                Send(PublicY((MSG_CS_PublicY)message), seq);
            }
            else if (message is MSG_CS_Dispatch)
            {
                Send(Dispatch((MSG_CS_Dispatch)message), seq);
            }
            else if (message is MSG_CS_GSLogin)
            {
                var login = (MSG_CS_GSLogin)message;
                MSG_SC_GSLogin answer = GSLogin(login);
                Send(answer, seq);
                if (answer.has_char)
                {
                    Enter(login.gs_login_info != null && login.gs_login_info.reconnect);
                }
            }
            else if (message is MSG_CS_CreateChar)
            {
                var answer = new MSG_SC_CreateChar();
                answer.ret = Create(account_, (MSG_CS_CreateChar)message);
                if (answer.ret == ErrorCode.ERR_SUCCESS)
                {
                    answer.create_time = (int)PlayerOf(account_).create_time;
                }
                Send(answer, seq);
                if (answer.ret == ErrorCode.ERR_SUCCESS)
                {
                    Enter(false);
                }
            }
            else if (message is MSG_CSC_HeartBeat)
            {
                var beat = new MSG_CSC_HeartBeat();
                beat.send_time = ((MSG_CSC_HeartBeat)message).send_time;
                beat.server_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                Send(beat, seq);
            }
            else if (message is MSG_CS_ExploreChallenge || message is MSG_CS_EndBattle)
            {
                Player player = PlayerOf(account_);
                lock (player)
                {
                    AnswerBattle(player, message, seq);
                }
            }
            else if (message is MSG_CS_MailFullList || message is MSG_CS_MailRead || message is MSG_CS_MailGetAttachment
                || message is MSG_CS_SetDefaultLineUp || message is MSG_CS_SetPushFlag)
            {
                Player player = PlayerOf(account_);
                lock (player)
                {
                    AnswerMenu(player, message, seq);
                }
            }
            else if (IsSocial(message))
            {
                AnswerSocial(message, seq);
            }
            else if (IsWorldBoss(message)) { AnswerWorldBoss(message, seq); }
            else if (message is MSG_CS_RankList || message is MSG_CS_MissionOper || message is MSG_CS_DiamondStoreBuyOrder || message is MSG_CS_DiamondStoreBuyCancel || message is MSG_CS_BuyBeginnerItem
                || message is MSG_CS_ActivityCommand && ((MSG_CS_ActivityCommand)message).id == LevelGift) { Player player = PlayerOf(account_); lock (player) { AnswerMainPanel(player, message, seq); } }
            else if (IsMailSettings(message)) { AnswerMailSettings(message, seq); }
            else if (IsUserScreens(message)) { AnswerUserScreens(message, seq); }
            else if (IsMainMenuScreens(message)) { AnswerMainMenuScreens(message, seq); }
            else if (message is MSG_CS_PropItemOper || message is MSG_CS_PropItemOperByID) { AnswerBag(message, seq); }
            else if (IsTown(message)) { AnswerTown(message, seq); }
            else if (IsGuild(message)) { AnswerGuild(message, seq); }
            else if (IsBuildings(message)) { AnswerBuildings(message, seq); }
            else if (IsSummons(message)) { AnswerSummons(message, seq); }
            else if (message is MSG_CS_EquipItemOper) { AnswerEquip(message, seq); }
            else if (IsIslandActivity(message)) { AnswerIslandActivity(message, seq); }
            else if (message is MSG_CS_ExpUse) { AnswerHero(message, seq); }
            else if (IsStores(message)) { AnswerStores(message, seq); }
            else if (message is MSG_CS_ExploreMapAward) { Player player = PlayerOf(account_); lock (player) { AnswerExploreMapAward(player, (MSG_CS_ExploreMapAward)message, seq); } }
            else if (message is MSG_CS_AwardBoxGenerate) { lock (PlayerOf(account_)) { GenerateBox((MSG_CS_AwardBoxGenerate)message, seq); } }
            else
            {
                Console.WriteLine("not answered: " + message.GetType().Name);
            }
        }

        /// <summary>The main menu's screens: the player's mail, its default line-ups and its push notices.</summary>
        void AnswerMenu(Player player, IExtensible message, ushort seq)
        {
            if (message is MSG_CS_MailFullList)
            {
                var list = new MSG_SC_MailFullList();
                list.mail_list.AddRange(player.mail);
                Send(list, seq);
            }
            else if (message is MSG_CS_MailRead)
            {
                var read = (MSG_CS_MailRead)message;
                MailInfo found = player.mail.Find(m => m.head_info.mail_id == read.mail_id);
                if (found != null)
                {
                    found.head_info.status = MailStatus.MAIL_STATE_READ;
                }
                Send(new MSG_SC_MailRead { mail_id = read.mail_id }, seq);
            }
            else if (message is MSG_CS_MailGetAttachment)
            {
                ulong id = ((MSG_CS_MailGetAttachment)message).mail_id;
                MailInfo found = player.mail.Find(m => m.head_info.mail_id == id);
                var answer = new MSG_SC_MailGetAttachment();
                answer.mail = found != null ? found.head_info : new MailHeadInfo { mail_id = id };
                if (found != null && found.head_info.unget_attachement_num > 0)
                {
                    Send(player.ItemInfo(player.Claim(found)), 0);
                }
                Send(answer, seq);
            }
            else if (message is MSG_CS_SetDefaultLineUp)
            {
                var set = (MSG_CS_SetDefaultLineUp)message;
                if ((int)set.type >= 0 && (int)set.type < player.default_lineups.Length && set.lineup_index == player.lineup.lineup_index)
                {
                    player.default_lineups[(int)set.type] = set.lineup_index;
                }
                Send(new MSG_SC_SetDefaultLineUp { ret = ErrorCode.ERR_SUCCESS }, seq);
            }
            else
            {
                foreach (XgPushInfo push in ((MSG_CS_SetPushFlag)message).infos)
                {
                    if (push.id >= 0 && push.id < 64)
                    {
                        if (push.id / 8 >= player.push_flags.Length)
                        {
                            Array.Resize(ref player.push_flags, push.id / 8 + 1);
                        }
                        player.push_flags[push.id / 8] = (byte)(push.flag ? player.push_flags[push.id / 8] | 1 << push.id % 8 : player.push_flags[push.id / 8] & ~(1 << push.id % 8));
                    }
                }
            }
        }

        /// <summary>A stage's battle started, or the end of the player's battle; anything else is left unanswered.</summary>
        void AnswerBattle(Player player, IExtensible message, ushort seq)
        {
            MSG_CS_EndBattle end = message as MSG_CS_EndBattle;
            if (end == null && Challenge(player, (MSG_CS_ExploreChallenge)message) != null)
            {
                Send(player.battle, seq);
            }
            else if (end != null && player.battle != null && end.sequence == player.battle.sequence && player.battle.stage_type == StageType.ST_ARENA)
            {
                EndArenaBattle(player, end, seq);
            }
            else if (end != null && player.battle != null && end.sequence == player.battle.sequence && player.battle.stage_type == StageType.kSTPlayer3v3)
            {
                EndPvpBattle(player, end, seq);
            }
            else if (end != null && player.battle != null && end.sequence == player.battle.sequence && player.battle.stage_type == StageType.STAGE_TYPE_DESERT_ISLAND)
            {
                EndIslandBattle(player, end, seq);
            }
            else if (end != null && player.battle != null && end.sequence == player.battle.sequence && player.battle.stage_type == StageType.STAGE_TYPE_WORLD_BOSS)
            {
                EndWorldBossBattle(player, end, seq);
            }
            else if (end != null && player.battle != null && end.sequence == player.battle.sequence)
            {
                EndBattle(player, end, seq);
            }
            else
            {
                Console.WriteLine("not answered: " + message.GetType().Name);
            }
        }

        /// <summary>
        /// The battle of an open stage (its section open, the stage before it finished) for the player's line-up (the
        /// heroes in its places); null for a stage the tables or the player's progress do not offer.
        /// </summary>
        MSG_SC_StartBattle Challenge(Player player, MSG_CS_ExploreChallenge message)
        {
            List<ExploreMapStruct.Stage> stages = Tables.Stages(message.map_type, message.section_index);
            if (stages == null || message.stage_index < 0 || message.stage_index >= stages.Count
                || (player.SectionUnlockFlags(message.map_type)[message.section_index / 8] & (1 << (message.section_index % 8))) == 0)
            {
                return null;
            }
            ExploreMapStruct.Stage stage = stages[message.stage_index];
            byte[] status = player.StageStatus(message.map_type);
            BattleSceneGroupRecord group = Tables.Records<BattleSceneGroupRecord>().Find(g => g.id == stage.id);
            if (group == null || (stage.prev >= 0 && (status[message.section_index * 20 + stage.prev] & 1) == 0))
            {
                return null;
            }
            byte stageStatus = status[message.section_index * 20 + message.stage_index];

            MSG_SC_StartBattle battle = NewBattle(player, StageType.kStageExplore, BattleType.PVE, group, stage.id);
            battle.stage_battle_param.star_flag = (uint)((stageStatus >> 1) & 7);
            battle.stage_battle_param.is_first_finish = (stageStatus & 1) == 0;
            battle.stage_battle_param.explore = new StageBattleParam.ExploreCache
            {
                section_index = message.section_index, map_type = message.map_type, stage_index = message.stage_index
            };
            battle.player_data.Add(PlayerSide(player, player.lineup));
            player.battle = battle;
            return battle;
        }

        /// <summary>
        /// The end of the player's battle as the client reports it. A victory finishes the stage with a star for each of its
        /// evaluations the reported statistics meet (1 won, 2 no hero down, 3 every monster killed), kept with the stars
        /// got before, and gives the stage's award (its exp and gold).
        /// </summary>
        void EndBattle(Player player, MSG_CS_EndBattle message, ushort seq)
        {
            MSG_SC_StartBattle battle = player.battle;
            player.battle = null;
            bool won = Won(message);

            MSG_SC_EndBattle answer = EndBattleAnswer(player, battle, message, won);
            BattleStatisticalData statistics = message.statistical_data ?? new BattleStatisticalData();
            if (won)
            {
                StageBattleParam.ExploreCache explore = battle.stage_battle_param.explore;
                StageRecord stage = Tables.Records<StageRecord>().Find(r => r.id == battle.stage_battle_param.stage_id);
                int stars = 0;
                for (int i = 0; stage != null && i < stage.evalute_id.Count && i < 3; i++)
                {
                    StageEvaluteRecord evaluation = Tables.Records<StageEvaluteRecord>().Find(r => r.record_key == stage.evalute_id[i]);
                    StageEvaluteType type = evaluation != null ? (StageEvaluteType)evaluation.type : (StageEvaluteType)(-1);
                    if (type == StageEvaluteType.FINISH_STAGE || type == StageEvaluteType.NO_HERO_KILLED && statistics.hero_dead_num == 0
                        || type == StageEvaluteType.KILL_ALL_MONSTERS && statistics.is_kill_all_monster)
                    {
                        stars |= 1 << i;
                    }
                }
                byte[] status = player.StageStatus(explore.map_type);
                int index = explore.section_index * 20 + explore.stage_index;
                status[index] = (byte)(1 | (((status[index] >> 1) | stars) & 7) << 1);
                answer.final_star_flag = stars;
                AddBoxStars(BitOperations.PopCount((uint)stars));

                StageAwardRecord award = stage == null ? null : Tables.Records<StageAwardRecord>().Find(r => r.id == stage.award_id);
                if (award != null)
                {
                    answer.stage_result_data.awards.Add(new StageResultAward { type = (int)AwardType.AWARD_TYPE_EXP, num = award.exp });
                    answer.stage_result_data.awards.Add(new StageResultAward { type = (int)AwardType.AWARD_TYPE_GOLD, num = award.gold });
                    player.exp += award.exp;
                    player.gold += award.gold;
                    // The player's level raised while its exp reaches the level's limit and a next level's record exists.
                    for (UserLevelRecord level; (level = Tables.Records<UserLevelRecord>().Find(r => r.record_key == player.level)) != null
                        && player.exp >= level.max_exp && Tables.Records<UserLevelRecord>().Exists(r => r.record_key == player.level + 1); player.level++)
                    {
                        player.exp -= level.max_exp;
                    }
                    Send(new MSG_SC_UserInfo { gold = player.gold, exp = player.exp, level = player.level }, 0);
                }

                var syn = new MSG_SC_ExploreSyn();
                syn.stages.Add(new ExploreStageSynInfo { map_type = explore.map_type, section_index = explore.section_index,
                    stage_index = explore.stage_index, is_finish = true, star_flag = (uint)((status[index] >> 1) & 7) });
                for (int type = 0; type < player.stage_status.Length; type++)
                {
                    syn.section_unlock_flag.Add(player.SectionUnlockFlags(type));
                }
                Send(syn, 0);
            }
            answer.stage_result_data.user_after_level = (uint)player.level;
            answer.stage_result_data.user_after_exp = (uint)player.exp;
            answer.stage_result_data.top_finish_time = BestTime(battle, answer.finish_time, won);
            Send(answer, seq);
        }

        /// <summary>
        /// The player's next battle (its sequence one past the last): of the stage and battle type given, fought in the scenes
        /// of the scene group, for the stage given.
        /// </summary>
        MSG_SC_StartBattle NewBattle(Player player, StageType stage_type, BattleType battle_type, BattleSceneGroupRecord group, int stage_id)
        {
            var battle = new MSG_SC_StartBattle();
            battle.sequence = ++player.battle_sequence;
            battle.stage_type = stage_type;
            battle.battle_type = battle_type;
            battle.randseed = RandomNumberGenerator.GetInt32(int.MaxValue);
            battle.init_dat = new BattleInitData();
            battle.init_dat.scene_group_id = group.id;
            foreach (int scene in group.scene_list_id)
            {
                battle.init_dat.scenes.Add(new BattleSceneData { id = scene });
            }
            battle.stage_battle_param = new StageBattleParam();
            battle.stage_battle_param.stage_type = stage_type;
            battle.stage_battle_param.stage_id = stage_id;
            return battle;
        }

        /// <summary>
        /// The player's side of a battle: the host, connected, on the players' camp, with the heroes of the line-up given.
        /// </summary>
        BattlePlayerData PlayerSide(Player player, LineUpInfo lineup)
        {
            var data = new BattlePlayerData();
            data.guid = GuidOf(account_);
            data.is_host = true;
            data.conn_state = BattlePlayerConnectState.State.Connected;
            data.player_name = player.name;
            data.player_level = player.level;
            data.camp = BattleCamp.PLAYER0;
            List<HeroInfo> heroes = player.HeroInfo().heros;
            foreach (LineUpPosInfo place in lineup.heros)
            {
                HeroInfo hero = heroes.Find(h => h.grid_index == (uint)place.hero_index);
                if (hero != null)
                {
                    data.heros.Add(new BattleHeroInfo { hero = hero });
                }
            }
            return data;
        }

        /// <summary>
        /// A robot's side of a battle: no one connected, its heroes the rival's static ones, on the camp hostile to the players'.
        /// </summary>
        static BattlePlayerData RobotSide(ArenaChallengeInfo rival)
        {
            var robot = new BattlePlayerData();
            robot.conn_state = BattlePlayerConnectState.State.LeaveTimeout;
            robot.player_name = rival.name;
            robot.player_level = rival.level;
            robot.camp = BattleCamp.MONSTER;
            foreach (ArenaChallengeInfo.HeroInfo hero in rival.heros)
            {
                robot.heros.Add(new BattleHeroInfo { monster_id = hero.monster_id });
            }
            return robot;
        }

        /// <summary>
        /// Whether the client reports its player won: not quit, and the player's own statistic a victory.
        /// </summary>
        bool Won(MSG_CS_EndBattle message)
        {
            PlayStatistic mine = message.player_statistics.Find(p => p.guid == GuidOf(account_));
            return !message.quit && mine != null && mine.result == BattleResultType.VICTORY;
        }

        /// <summary>
        /// The answer to a battle's end, as every kind of battle gives it: its result and time, and the stage's result with the
        /// player's level and exp (the same after, unless the caller gives more).
        /// </summary>
        MSG_SC_EndBattle EndBattleAnswer(Player player, MSG_SC_StartBattle battle, MSG_CS_EndBattle message, bool won)
        {
            var answer = new MSG_SC_EndBattle();
            answer.sequence = message.sequence;
            answer.result = won ? BattleResultType.BATTLE_RESULT_VICTORY : BattleResultType.BATTLE_RESULT_FAIL;
            answer.quit = message.quit;
            answer.is_timeout = message.is_timeout;
            answer.finish_time = (message.statistical_data ?? new BattleStatisticalData()).battle_time;
            answer.stage_result_data = new StageResultData();
            answer.stage_result_data.stage_battle_param = battle.stage_battle_param;
            answer.stage_result_data.user_before_level = (uint)player.level;
            answer.stage_result_data.user_after_level = (uint)player.level;
            answer.stage_result_data.user_before_exp = (uint)player.exp;
            answer.stage_result_data.user_after_exp = (uint)player.exp;
            return answer;
        }

        /// <summary>
        /// Once the account's player is loaded, a moment on (the client in its game state): its data, then the end of
        /// entering the game.
        /// </summary>
        void Enter(bool reconnect)
        {
            var finish = new MSG_SC_EnterGameFinish();
            finish.reconnect = reconnect;
            Player player = PlayerOf(account_);
            Task.Delay(LoadMilliseconds).ContinueWith(_ =>
            {
                lock (player)
                {
                    player.Enter();
                    Send(player.UserInfo(), 0);
                    Send(player.TeamInfo(), 0);
                    Send(player.ExploreInfo(), 0);
                    Send(player.HeroInfo(), 0);
                    Send(player.LineUpInfo(), 0);
                    Send(player.ItemInfo(player.items), 0);
                    EnterMainMenuScreens();
                    EnterMainPanel(player);
                    EnterTown(player);
                    EnterStores();
                    Send(ArenaSynInfo(player), 0);
                    Send(finish, 0);
                }
            });
        }

        MSG_SC_Login Login(MSG_CS_Login message)
        {
            account_ = message.login_info != null && !string.IsNullOrEmpty(message.login_info.account) ? message.login_info.account : "guest";
            // The test channel's guest makes up a new account at every start and keeps none: its device keeps the guest.
            if (message.login_info != null && message.login_info.account_type == AccountType.GUEST)
            {
                account_ = "guest_" + message.login_info.device_token;
            }
            byte[] random = new byte[16];
            RandomNumberGenerator.Fill(random);
            secret_ = new BigInteger(random, true, true) % P;

            var answer = new MSG_SC_Login();
            answer.ret = ErrorCode.ERR_SUCCESS;
            answer.account = account_;
            answer.p = P.ToByteArray(true, true);
            answer.g = G.ToByteArray(true, true);
            answer.public_x = BigInteger.ModPow(G, secret_, P).ToByteArray(true, true);
            answer.server_encrypt = true;
            return answer;
        }

        MSG_SC_PublicY PublicY(MSG_CS_PublicY message)
        {
            var y = new BigInteger(message.public_y, true, true);
            share_key_ = ShareKey(BigInteger.ModPow(y, secret_, P), P.ToByteArray(true, true).Length);

            var answer = new MSG_SC_PublicY();
            answer.session_key = Guid.NewGuid().ToString("N");
            lock (sessions)
            {
                sessions[answer.session_key] = new KeyValuePair<string, byte[]>(account_, share_key_);
            }
            var part = new PartInfo();
            part.id = 1;
            part.name = "127.0.0.1";
            part.status = PartStatus.PART_OPEN;
            part.recommend = true;
            answer.part_list.Add(part);
            answer.history_part_id_list.Add(part.id);
            return answer;
        }

        MSG_SC_Dispatch Dispatch(MSG_CS_Dispatch message)
        {
            var answer = new MSG_SC_Dispatch();
            if (message.part_id != 1)
            {
                answer.ret = ErrorCode.EC_DISPATCH_FAILED;
                answer.msg = "no zone " + message.part_id;
                return answer;
            }
            var local = (IPEndPoint)client_.Client.LocalEndPoint;
            var info = new SockConnectInfo();
            info.host = local.Address.ToString();
            info.port = (uint)local.Port;
            answer.ret = ErrorCode.ERR_SUCCESS;
            answer.gid = message.part_id;
            answer.guid = GuidOf(account_);
            answer.connect_infos.Add(info);
            return answer;
        }

        /// <summary>The game server knows the player, and the share key, by the session key the login server gave out.</summary>
        MSG_SC_GSLogin GSLogin(MSG_CS_GSLogin message)
        {
            var answer = new MSG_SC_GSLogin();
            KeyValuePair<string, byte[]> agreed;
            string key = message.gs_login_info != null ? message.gs_login_info.session_key : null;
            lock (sessions)
            {
                if (key == null || !sessions.TryGetValue(key, out agreed))
                {
                    answer.ret = ErrorCode.EC_LOGIN_VERIFY_FAILED;
                    answer.msg = "unknown session";
                    return answer;
                }
            }
            account_ = agreed.Key;
            share_key_ = agreed.Value;
            answer.ret = ErrorCode.ERR_SUCCESS;
            answer.has_char = PlayerOf(account_) != null;
            answer.kick_timeout = 600;
            // Charging is open; the client's billing (a stand-in that never pays) takes the payment.
            answer.enable_charge = true;
            answer.timezone = 0;
            return answer;
        }

        void Send(IExtensible message, ushort seq)
        {
            lock (stream_)
            {
                byte[] packet = codec_.Encode(message, seq, EncryptType.Fixed, null);
                stream_.Write(packet, 0, packet.Length);
                Console.WriteLine("sent " + message.GetType().Name);
            }
        }

        /// <summary>The shared secret as the client keys with it: big-endian, at least one AES key long.</summary>
        static byte[] ShareKey(BigInteger shared, int length)
        {
            byte[] value = shared.ToByteArray(true, true);
            byte[] key = new byte[Math.Max(Math.Max(length, value.Length), 16)];
            Buffer.BlockCopy(value, 0, key, key.Length - value.Length, value.Length);
            return key;
        }
    }
}
