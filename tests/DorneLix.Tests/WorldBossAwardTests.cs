using DorneLix;
using DorneLix.Adam;
using DorneLix.Interact;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>The world boss's award, claimed once after a challenge (a start of its own, as the player's damage stays).</summary>
public class WorldBossAwardTests : MainScreenTests
{
    public WorldBossAwardTests(MainScreen start) : base(start)
    {
    }

    // The challenge's screen shows the boss and the energy a challenge costs; the boss fought, the world boss's screen
    // offers its award, which claimed gives the healing potions of the help's tier for the player's rank (5 for the
    // first, 3 to the third, 1 on) and is not offered again.
    [Fact]
    public void TheAward_IsClaimedOnceAfterAChallenge()
    {
        WorldBossTests.EnterTheHub();
        Assert.True(WorldBossTests.DragTowardTheBossUntil(() => Visible("WorldBossInfoPanel")));
        Panel info = PanelOf("WorldBossInfoPanel");
        Assert.Equal("-5", Text(info, "consume"));
        Assert.True(info.WidgetObject("boss/picture_0").activeSelf);
        Tap(info, "challenge", () => !Visible("WorldBossInfoPanel"));
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance.battleHasStarted, 600));
        BattleTests.AddEffectPools();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));
        Assert.True(StageBattleTests.TapTheSkillButton(30 * 40, () => UIManager.Instance.IsPanelVisible<StageFailWorldBossPanel>()));
        Tap(UIManager.Instance.GetPanel<StageFailWorldBossPanel>(), "close", () => Visible("InteractPanel") && PlayerManager.Instance.localPlayer != null
            && PlayerManager.Instance.localPlayer.renderObject != null);
        Assert.True(Program.RunUntil(() => Visible("InteractMessagePanel"), 150));
        Tap(PanelOf("InteractMessagePanel"), "buttons/cancel", () => !Visible("InteractMessagePanel"));
        Tap(PanelOf("InteractPanel"), "leave", () => Visible("MainPanel") && GlobalVars.Instance.sceneState == eSceneState.kMain);

        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Panel boss = PanelOf("WorldBossPanel");
        Assert.True(boss.WidgetObject("award").activeSelf);
        int rank = WorldBossManager.Instance.cacheMsg.world_boss_info.rank_info.my_rank;
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        Tap(boss, "award", () => !boss.WidgetObject("award").activeSelf);
        Assert.True(Program.RunUntil(() => ItemManager.Instance.GetPropItemCountByID(1001) == potions + (rank == 1 ? 5 : rank <= 3 ? 3 : 1), 150));
        CloseToTheMainScreen(boss, "close");

        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        boss = PanelOf("WorldBossPanel");
        Assert.False(boss.WidgetObject("award").activeSelf);
        CloseToTheMainScreen(boss, "close");
    }
}
