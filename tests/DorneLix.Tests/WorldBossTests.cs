using System;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Interact;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

/// <summary>
/// The world boss from its building: its hub, the boss challenged as the player walks up to it and fought to its result,
/// its rank, help and the hub's rooms.
/// </summary>
public class WorldBossTests : MainScreenTests
{
    public WorldBossTests(MainScreen start) : base(start)
    {
    }

    /// <summary>From the main screen: the world boss's building, its go, the hub (its message put away).</summary>
    internal static Panel EnterTheHub()
    {
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Tap(PanelOf("WorldBossPanel"), "go", () => Visible("InteractPanel") && PlayerManager.Instance.localPlayer != null
            && PlayerManager.Instance.localPlayer.renderObject != null);
        Assert.True(Program.RunUntil(() => Visible("InteractMessagePanel"), 150));
        Tap(PanelOf("InteractMessagePanel"), "buttons/cancel", () => !Visible("InteractMessagePanel"));
        Assert.True(Program.RunUntil(() => NpcManager.Instance.GetNpc(1) != null && NpcManager.Instance.GetNpc(1).body != null, 150));
        return PanelOf("InteractPanel");
    }

    /// <summary>
    /// The player's finger held on the screen and dragged the way the boss is seen from the player's hero (the hub's own
    /// controls: the hero runs the way of the drag) until the condition holds.
    /// </summary>
    internal static bool DragTowardTheBossUntil(Func<bool> until)
    {
        Vector2 start = new Vector2(640, 200);
        Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Began, position = start } };
        EngineLoop.Frame(1f / 30f);
        int frame = 0;
        bool held = EngineLoop.RunUntil(() =>
        {
            frame++;
            Vector3 boss = Camera.main.WorldToScreenPoint(NpcManager.Instance.GetNpc(1).body.position);
            Vector3 me = Camera.main.WorldToScreenPoint(PlayerManager.Instance.localPlayer.renderObject.position);
            Vector2 way = new Vector2(boss.x - me.x, boss.y - me.y).normalized;
            Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Moved, position = start + way * Math.Min(frame * 20, 200) } };
            return until();
        }, 1f / 30f, 30 * 20);
        Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Ended, position = start } };
        EngineLoop.Frame(1f / 30f);
        Input.touches = new UnityEngine.Touch[0];
        EngineLoop.Frame(1f / 30f);
        return held;
    }

    // The player walks up to the boss behind the open gate: within its reach, the challenge's screen shows the boss, its
    // hp (as much as the server says is left: other players may have fought it) and the player's damage (none yet). Its
    // challenge starts the boss's battle, fought by the skill button until its 30 s are up: the result shows the damage
    // dealt and the player's place in the server's ranking, and back in the hub the boss's hp is that much lower. Walking
    // up to the boss again at once challenges nothing: the client's notice of the time limit.
    [Fact]
    public void TheBossChallengedFromItsHub_FoughtByTheSkillButton_ItsHpLowerAfter_AndASecondChallengeAtOnceRefused()
    {
        EnterTheHub();
        MSG_SC_ActivityOpen.WorldBossInfo before = WorldBossManager.Instance.cacheMsg.world_boss_info;
        Transform me = PlayerManager.Instance.localPlayer.renderObject;
        Vector3 start = me.position;
        Assert.True(DragTowardTheBossUntil(() => Visible("WorldBossInfoPanel")), "the player is at " + me.position + " from " + start);
        Panel info = PanelOf("WorldBossInfoPanel");
        Assert.Equal("The Sand Wyrm", Text(info, "boss/name"));
        Assert.Equal(InteractUtility.FormatDamage(before.left_hp), Text(info, "boss/hp"));
        Assert.Equal("0", Text(info, "mine/damage"));
        Tap(info, "challenge", () => !Visible("WorldBossInfoPanel"));
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance.battleHasStarted, 600));
        BattleTests.AddEffectPools();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));
        var monsters = BattleTests.Monsters();
        Assert.True(EngineLoop.RunUntil(() => monsters.Count == 1, 1f / 30f, 300));
        Character boss = monsters[0];
        int hp = boss.status.hp;
        Assert.True(StageBattleTests.TapTheSkillButton(30 * 40, () => UIManager.Instance.IsPanelVisible<StageFailWorldBossPanel>()));
        Assert.True(boss.status.hp < hp);
        // The damage the player's heroes had dealt as the battle ended, shown and taken off the boss's hp.
        Panel result = UIManager.Instance.GetPanel<StageFailWorldBossPanel>();
        ulong dealt = ulong.Parse(Text(result, "damage/battle"));
        Assert.InRange(dealt, 1UL, (ulong)(hp - boss.status.hp));
        Assert.Equal(dealt.ToString(), Text(result, "damage/total"));
        // The player's place in the ranking the server sent with the boss after the battle.
        int rank = WorldBossManager.Instance.myRank;
        Assert.InRange(rank, 1, WorldBossManager.Instance.cacheMsg.world_boss_info.rank_info.rank_list.Count);
        Assert.Equal(rank.ToString(), Text(result, "rank/now"));
        Tap(result, "close", () => Visible("InteractPanel") && PlayerManager.Instance.localPlayer != null && PlayerManager.Instance.localPlayer.renderObject != null);
        Panel hub = PanelOf("InteractPanel");
        Assert.Equal(InteractUtility.FormatDamage(before.left_hp - dealt) + "/" + InteractUtility.FormatDamage(before.total_hp), Text(hub, "world_boss/hp"));
        Assert.Equal(rank.ToString(), Text(hub, "world_boss/rank"));

        // Walking up to it again at once: the boss is not challenged again within the time limit, the notice says so.
        Assert.True(Program.RunUntil(() => Visible("InteractMessagePanel"), 150));
        Tap(PanelOf("InteractMessagePanel"), "buttons/cancel", () => !Visible("InteractMessagePanel"));
        sent_.Clear();
        Assert.True(DragTowardTheBossUntil(() => Noticed("You fought the boss a moment ago: rest a while first")));
        Assert.False(Visible("WorldBossInfoPanel"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_ActivityCommand, sent_);
        Tap(hub, "leave", () => Visible("MainPanel") && GlobalVars.Instance.sceneState == eSceneState.kMain);

        // The world boss's rank lists the players who fought it, the player among them by the damage it dealt.
        string name = Text(Main, "hero_data/name");
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Panel bossPanel = PanelOf("WorldBossPanel");
        int ranked = WorldBossManager.Instance.cacheMsg.world_boss_info.rank_info.rank_list.Count;
        Tap(bossPanel, "rank", () => Visible("WorldBossRankListPanel") && Rows(PanelOf("WorldBossRankListPanel"), "list/grid").Count == ranked);
        Panel rankList = PanelOf("WorldBossRankListPanel");
        Transform mine = Rows(rankList, "list/grid").Find(row => Label(row, "name") == name);
        Assert.NotNull(mine);
        Assert.Equal(InteractUtility.FormatDamage(dealt), Label(mine, "damage"));
        Assert.Equal(rank == 1, mine.Find("first").gameObject.activeSelf);
        Assert.Equal(rank.ToString(), Text(rankList, "mine/rank"));
        Assert.Equal(InteractUtility.FormatDamage(dealt), Text(rankList, "mine/damage"));
        Tap(rankList, "hit_close", () => !Visible("WorldBossRankListPanel"));
        CloseToTheMainScreen(bossPanel, "close");
    }

    // The world boss's help shows its rule and the rank's award tiers; in its hub, the room list shows the hub's one room
    // with the player in it.
    [Fact]
    public void TheHelp_ShowsTheAwardTiers_AndTheHubsRoomListItsRoom()
    {
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Panel boss = PanelOf("WorldBossPanel");
        Tap(boss, "help", () => Visible("WorldBossIllustratePanel") && Rows(PanelOf("WorldBossIllustratePanel"), "list/grid").Count == 3);
        Panel help = PanelOf("WorldBossIllustratePanel");
        Assert.StartsWith("Every player may fight the boss", Text(help, "rule"));
        var tiers = Rows(help, "list/grid");
        Assert.True(tiers[0].Find("first").gameObject.activeSelf);
        Assert.Equal("5", Label(tiers[0], "award_0/count"));
        Assert.Equal("2-3", Label(tiers[1], "ranks"));
        Assert.Equal("4+", Label(tiers[2], "ranks"));
        Tap(help, "hit_close", () => !Visible("WorldBossIllustratePanel"));
        CloseToTheMainScreen(boss, "close");

        Panel hub = EnterTheHub();
        Tap(hub, "room/list", () => Visible("InteractRoomListPanel"));
        Panel rooms = PanelOf("InteractRoomListPanel");
        Assert.Equal("1", Text(rooms, "rooms/room_0/id"));
        Assert.Equal("(1/30)", Text(rooms, "rooms/room_0/count"));
        Assert.Equal("1/1", Text(rooms, "rooms/page"));
        Tap(hub, "leave", () => Visible("MainPanel") && GlobalVars.Instance.sceneState == eSceneState.kMain);
        Assert.Empty(exceptions_);
    }
}
