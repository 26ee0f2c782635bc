using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using DorneLix;
using DorneLix.Interact;
using DorneLix.Network;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

/// <summary>
/// The town's other buildings, each tapped on the main scene as NGUI's camera delivers the tap: guild, goblin merchant,
/// blacksmith, black market, island and world boss.
/// </summary>
public class TownTests : MainScreenTests
{
    public TownTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The player's gold as the money bar shows it.</summary>
    internal static string Gold { get { return Text(UIManager.Instance.moneyPanel, "gold/label"); } }

    [Fact]
    public void Merchant_ListsTheGoods_AndOneIsBoughtWithGold()
    {
        TapBuilding(town => town.company, () => Visible("GoblinMerchantPanel"));
        Panel shop = PanelOf("GoblinMerchantPanel");
        Assert.Equal("Healing potion", Text(shop, "list/grid/0/name"));
        Assert.Equal("50", Text(shop, "list/grid/0/price"));
        Assert.Equal("1000", Gold);
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);

        Tap(shop, "list/grid/0/buy", () => UIManager.Instance.popupWindowPanel.Show);
        Tap(UIManager.Instance.popupWindowPanel, "plain/buttons/ok", () => shop.WidgetObject("list/grid/0/sold_out").activeSelf);
        Assert.False(shop.WidgetObject("list/grid/0/buy").activeSelf);
        Assert.Equal("950", Gold);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        CloseToTheMainScreen(shop, "close");
    }

    [Fact]
    public void BlackMarket_ListsTheGoods_AndGoodsDearerThanTheGoldAreRefused()
    {
        TapBuilding(town => town.blackcar, () => Visible("GoblinMerchantPanel"));
        Panel shop = PanelOf("GoblinMerchantPanel");
        Assert.Equal("Iron ore", Text(shop, "list/grid/1/name"));
        Assert.Equal("5000", Text(shop, "list/grid/1/price"));

        // The ore costs more than the player's gold: asking to buy it only shows where gold comes from.
        Tap(shop, "list/grid/1/buy", () => UIManager.Instance.popupWindowPanel.Show);
        Tap(UIManager.Instance.popupWindowPanel, "plain/buttons/ok", () => Visible("GetGoldPanel"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_GoblinStoreBuy, sent_);
        Assert.True(shop.WidgetObject("list/grid/1/buy").activeSelf);
        Tap(PanelOf("GetGoldPanel"), "hit_close", () => !Visible("GetGoldPanel"));
        CloseToTheMainScreen(shop, "close");
    }

    [Fact]
    public void Guild_WithoutOneTheListShows_AGuildIsCreatedWithAName_AndAnEmptyNameIsRefused()
    {
        TapBuilding(town => town.guild, () => Visible("AllGuildListPanel"));
        Assert.Contains((int)MessageID.MSG_CS_ALLGuild, sent_);
        Panel list = PanelOf("AllGuildListPanel");
        Tap(list, "create", () => Visible("GuildCreatePanel"));
        Panel create = PanelOf("GuildCreatePanel");
        Assert.Equal("1", Text(create, "level"));

        // No name: the panel says so and asks the server nothing.
        UICamera.Notify(create.WidgetObject("create"), "OnClick", null);
        Assert.True(Noticed("Give the guild a name"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_GuildCreate, sent_);

        create.Widget<UIInput>("name_input").value = "Wolves";
        // The guild's screen with its small chat.
        Tap(create, "create", () => Visible("GuildMainPanel") && Visible("SmallChatPanel"));
        Panel guild = PanelOf("GuildMainPanel");
        Assert.Equal("Wolves", Text(guild, "name"));
        Assert.Equal("1", Text(guild, "level"));
        Assert.Equal("1/30", Text(guild, "members"));
        Assert.False(Visible("GuildCreatePanel") || Visible("AllGuildListPanel"));
        Tap(guild, "back", () => !Visible("GuildMainPanel") && !Visible("SmallChatPanel") && Visible("MainPanel"));

        // In a guild now, the building opens it.
        sent_.Clear();
        TapBuilding(town => town.guild, () => Visible("GuildMainPanel") && Visible("SmallChatPanel"));
        Assert.Contains((int)MessageID.MSG_CS_MyGuildInfo, sent_);
        Assert.Equal("Wolves", Text(PanelOf("GuildMainPanel"), "name"));
        Tap(PanelOf("GuildMainPanel"), "back", () => !Visible("GuildMainPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void Blacksmith_OpensTheWorkshopOnItsAttachPage_AndItsAddButtonListsTheHerosEquipment()
    {
        TapBuilding(town => town.blacksmith, () => Visible("SetExchangePanel"));
        Panel workshop = PanelOf("SetExchangePanel");
        Assert.True(workshop.WidgetObject("attach").activeSelf);
        Assert.False(workshop.WidgetObject("melt").activeSelf);
        Assert.True(workshop.WidgetObject("attach/initial").activeSelf);
        Assert.False(workshop.WidgetObject("attach/equip").activeSelf);
        Assert.Equal("Choose the equipment", Text(workshop, "attach/name"));
        // The cast tab opens from vip 1, above a new player's.
        Assert.False(workshop.WidgetObject("tabs/cast").activeSelf);

        // The attach page's add button: the equipment the player holds, none of it in the line-up yet.
        Tap(workshop, "attach/initial/add", () => Visible("EquipAttachSelectPanel"));
        Panel choice = PanelOf("EquipAttachSelectPanel");
        Transform rows = choice.WidgetObject("list/grid").transform;
        Func<int> shown = () => { int n = 0; for (int i = 0; i < rows.childCount; i++) if (rows.GetChild(i).gameObject.activeSelf) n++; return n; };
        Assert.Equal(0, shown());
        Tap(choice, "line_up", () => shown() == 1);
        Transform necklace = rows.GetChild(0);
        Assert.Equal("Silver necklace", necklace.Find("name").GetComponent<UILabel>().text);
        Assert.Equal("+0", necklace.Find("strengthen").GetComponent<UILabel>().text);
        Assert.Equal("", necklace.Find("worn_by").GetComponent<UILabel>().text);
        Tap(choice, "hit_close", () => !Visible("EquipAttachSelectPanel"));
        CloseToTheMainScreen(workshop, "close");
    }

    [Fact]
    public void Island_ShowsItsMap_TheEnemiesTheServerSent_AndTheResetsLeft()
    {
        TapBuilding(town => town.island, () => Visible("DesertIslandPanel"));
        Panel island = PanelOf("DesertIslandPanel");
        // The map shows once the server has sent the island, the sword over the enemy to fight.
        Assert.True(Program.RunUntil(() => Text(island, "resets") != "", 150));
        Assert.True(island.WidgetObject("map/stage_0/flag_0/enemy(Clone)/sword").activeSelf);
        Assert.Equal("3/3", Text(island, "resets"));
        Assert.Equal("The Wreck", Text(island, "map/stage_0/building/name"));
        Assert.Equal("Guard 1", Text(island, "map/stage_0/flag_0/enemy(Clone)/name"));
        Assert.Equal("Guard 15", Text(island, "map/stage_4/flag_2/enemy(Clone)/name"));
        // The first enemy is the one to fight; the stages past the first lie under the cloud.
        Assert.False(island.WidgetObject("map/stage_0/flag_0/enemy(Clone)/win").activeSelf);
        Assert.False(island.WidgetObject("map/stage_0/cloud").activeSelf);
        Assert.True(island.WidgetObject("map/stage_1/cloud").activeSelf);
        CloseToTheMainScreen(island, "close");
    }

    [Fact]
    public void WorldBoss_ShowsTheBossTheServerSent()
    {
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Assert.Contains((int)MessageID.MSG_CS_ActivityOpen, sent_);
        Panel boss = PanelOf("WorldBossPanel");
        // The boss is out: the fighting part shows its name and its hp, as much of it as the server says is left (other
        // players may have fought it).
        MSG_SC_ActivityOpen.WorldBossInfo sent = WorldBossManager.Instance.cacheMsg.world_boss_info;
        Assert.True(boss.WidgetObject("fighting").activeSelf);
        Assert.False(boss.WidgetObject("waiting").activeSelf);
        Assert.Equal("The Sand Wyrm", Text(boss, "fighting/name"));
        Assert.Equal("Fight", Text(boss, "go/label"));
        Assert.Equal(sent.join_player_count.ToString(), Text(boss, "joined"));
        Assert.Equal((float)sent.left_hp / sent.total_hp, boss.Widget<UISlider>("fighting/blood").value);
        Assert.Equal(InteractUtility.FormatDamage(sent.left_hp) + "/" + InteractUtility.FormatDamage(sent.total_hp), Text(boss, "fighting/hp"));
        CloseToTheMainScreen(boss, "close");
    }

    [Fact]
    public void WorldBoss_EnteringItsHub_ShowsThePlayerInItsRoom()
    {
        string name = Text(Main, "hero_data/name");
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        MSG_SC_ActivityOpen.WorldBossInfo sent = WorldBossManager.Instance.cacheMsg.world_boss_info;
        Tap(PanelOf("WorldBossPanel"), "go", () => Visible("InteractPanel") && PlayerManager.Instance.localPlayer != null && PlayerManager.Instance.localPlayer.body != null);
        Assert.Contains((int)MessageID.MSG_CS_ChangeScene, sent_);
        Assert.Equal(eSceneState.kInterAct, GlobalVars.Instance.sceneState);
        Panel hub = PanelOf("InteractPanel");
        // The boss is out: the hub says so and offers to fight it by itself.
        Assert.True(Program.RunUntil(() => Visible("InteractMessagePanel"), 150));
        Panel message = PanelOf("InteractMessagePanel");
        Assert.Equal("The Sand Wyrm is out", Text(message, "title"));
        // As the boss's info had it before the player went in.
        Assert.Equal(sent.join_player_count + " players are fighting it, " + InteractUtility.FormatDamage(sent.left_hp) + " hp left. Fight it by yourself?",
            Text(message, "content"));
        Tap(message, "buttons/cancel", () => !Visible("InteractMessagePanel"));
        Assert.Equal("1", Text(hub, "room/id"));
        Assert.Equal("1/30", Text(hub, "room/players"));
        Assert.True(hub.WidgetObject("world_boss").activeSelf);
        Player me = PlayerManager.Instance.localPlayer;
        Assert.Equal(name, me.playerName);
        Assert.Single(PlayerManager.Instance.players);
        // The boss behind the gate.
        Assert.True(Program.RunUntil(() => NpcManager.Instance.GetNpc(1) != null && NpcManager.Instance.GetNpc(1).body != null, 150));
        Assert.Equal("The Sand Wyrm", NpcManager.Instance.GetNpc(1).npcName);

        Tap(hub, "leave", () => Visible("MainPanel") && GlobalVars.Instance.sceneState == eSceneState.kMain);
        Assert.Contains((int)MessageID.MSG_CS_LeaveScene, sent_);
        Assert.Empty(exceptions_);
    }

    /// <summary>
    /// Another player's client, as the game server stand-in sees one: it logs in to the stand-in on its own connection,
    /// creates its character, and sends what its game would (entering the world boss's hub, its moves, leaving).
    /// </summary>
    internal sealed class OtherClient : IDisposable
    {
        readonly TcpClient client_ = new TcpClient("127.0.0.1", 9000);
        readonly Codec codec_ = new Codec();
        // What the stand-in sent this client, as a reader of its own takes it in.
        readonly List<ProtoBuf.IExtensible> received_ = new List<ProtoBuf.IExtensible>();
        ushort seq_;

        public OtherClient(string account, string name)
        {
            new Thread(Read) { IsBackground = true }.Start();
            Send(new MSG_CS_Login { login_info = new LoginInfo { account = account } });
            Wait<MSG_SC_Login>();
            Send(new MSG_CS_PublicY { public_y = new byte[] { 2 } });
            string session = Wait<MSG_SC_PublicY>().session_key;
            Send(new MSG_CS_GSLogin { gs_login_info = new GSLoginInfo { session_key = session } });
            Wait<MSG_SC_GSLogin>();
            Send(new MSG_CS_CreateChar { name = name });
            Wait<MSG_SC_CreateChar>();
        }

        void Read()
        {
            var buffer = new List<byte>();
            byte[] chunk = new byte[8192];
            try
            {
                int read;
                while ((read = client_.GetStream().Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(new ArraySegment<byte>(chunk, 0, read));
                    ProtoBuf.IExtensible message;
                    int consumed;
                    ushort seq;
                    Header header;
                    while ((message = codec_.Decode(buffer.ToArray(), 0, buffer.Count, out consumed, out seq, out header, null)) != null)
                    {
                        buffer.RemoveRange(0, consumed);
                        lock (received_) received_.Add(message);
                    }
                }
            }
            catch (Exception)
            {
                // The connection closed.
            }
        }

        public void Send(ProtoBuf.IExtensible message)
        {
            byte[] packet = codec_.Encode(message, ++seq_, EncryptType.Fixed, null);
            client_.GetStream().Write(packet, 0, packet.Length);
        }

        /// <summary>The first message of the type the stand-in has sent this client (taken off), or null.</summary>
        public T Received<T>() where T : class, ProtoBuf.IExtensible
        {
            lock (received_)
            {
                T found = (T)received_.Find(m => m is T);
                received_.Remove(found);
                return found;
            }
        }

        /// <summary>The stand-in's answer to this client, which it sends as it takes the message in.</summary>
        public T Wait<T>() where T : class, ProtoBuf.IExtensible
        {
            T found = null;
            Assert.True(SpinWait.SpinUntil(() => (found = Received<T>()) != null, 10000), "no " + typeof(T).Name);
            return found;
        }

        public void Dispose()
        {
            client_.Close();
        }
    }

    [Fact]
    public void WorldBoss_InItsHub_AnotherPlayerComesIn_MovesAsTheServerRelaysIt_AndLeaves()
    {
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Tap(PanelOf("WorldBossPanel"), "go", () => Visible("InteractPanel") && PlayerManager.Instance.localPlayer != null && PlayerManager.Instance.localPlayer.body != null);
        Assert.True(Program.RunUntil(() => Visible("InteractMessagePanel"), 150));
        Tap(PanelOf("InteractMessagePanel"), "buttons/cancel", () => !Visible("InteractMessagePanel"));
        Panel hub = PanelOf("InteractPanel");

        using (var other = new OtherClient("wanderer_account", "Wanderer"))
        {
            // In the hub, the other player is told of the two players there; the player's screen shows it come in.
            other.Send(new MSG_CS_ChangeScene { scene_id = (int)table.InteractSceneType.INTERACTSCENE_WORLDBOSS, room_id = -1, show_hero_id = 1, weapon_id = -1 });
            MSG_SC_ChangeScene entered = other.Wait<MSG_SC_ChangeScene>();
            Assert.Equal(2, entered.players.Count);
            ulong wanderer = entered.players.Find(p => p.name == "Wanderer").guid;
            Assert.True(Program.RunUntil(() => PlayerManager.Instance.players.Count == 2 && PlayerManager.Instance.FindPlayer(wanderer) != null
                && PlayerManager.Instance.FindPlayer(wanderer).body != null, 150));
            Assert.Equal("2/30", Text(hub, "room/players"));
            Player seen = PlayerManager.Instance.FindPlayer(wanderer);
            Assert.Equal("Wanderer", seen.playerName);
            Assert.False(seen.local);

            // The player's own moves reach the other player, relayed by the stand-in.
            MSG_CSC_SyncPlayer mine = null;
            Assert.True(Program.RunUntil(() => (mine = other.Received<MSG_CSC_SyncPlayer>()) != null, 150));
            Assert.Equal(PlayerManager.Instance.localPlayer.guid, mine.guid);

            // The other player walks to 3,4: the player's screen moves it there as the stand-in relays its moves.
            var move = new proto.Mechanism { timestamp = 10f, movement = new proto.Mechanism.Movement { x = 3, z = 4 } };
            other.Send(new MSG_CSC_SyncPlayer { guid = wanderer, mechanism = move });
            other.Send(new MSG_CSC_SyncPlayer { guid = wanderer, mechanism = new proto.Mechanism { timestamp = 10.5f, movement = new proto.Mechanism.Movement { x = 3, z = 4 } } });
            Assert.True(Program.RunUntil(() => Vector3.Distance(seen.body.localPosition, new Vector3(3, seen.body.localPosition.y, 4)) < 0.01f, 150),
                "the other player is at " + seen.body.localPosition);

            // It leaves: gone from the player's hub.
            other.Send(new MSG_CS_LeaveScene());
            other.Wait<MSG_SC_LeaveScene>();
            Assert.True(Program.RunUntil(() => PlayerManager.Instance.players.Count == 1, 150));
            Assert.Null(PlayerManager.Instance.FindPlayer(wanderer));
        }

        Tap(hub, "leave", () => Visible("MainPanel") && GlobalVars.Instance.sceneState == eSceneState.kMain);
        Assert.Empty(exceptions_);
    }
}
