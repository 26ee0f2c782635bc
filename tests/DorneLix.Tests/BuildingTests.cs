using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using DorneLix.UI.Explore;
using UnityEngine;
using Xunit;

/// <summary>
/// The town's buildings on the main screen, each tapped as NGUI's camera delivers a tap on its collider.
/// </summary>
public class BuildingTests : MainScreenTests
{
    public BuildingTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void ThePlaceholderBuildings_GiveTheNotOpenNotice_AndAskTheServerNothing()
    {
        foreach (Func<MainSceneObjects, Transform> building in new Func<MainSceneObjects, Transform>[] { o => o.entryworld, o => o.entrypvp, o => o.congress })
        {
            TapBuilding(building, () => Noticed("Not open yet"));
            Program.RunUntil(() => !Noticed("Not open yet"), 300);
        }
        Assert.DoesNotContain(sent_, id => id != (int)MessageID.MSG_CSC_HeartBeat);
        Assert.True(Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void Arena_ListsTheRivalsAboveThePlayer_AndAChallengeSetsThemFaceToFace()
    {
        TapBuilding(o => o.arena, () => Visible("ArenaPanel") && Text(PanelOf("ArenaPanel"), "rivals/name") != "");
        Assert.Contains((int)MessageID.MSG_CS_ArenaOpen, sent_);
        Panel arena = PanelOf("ArenaPanel");
        // The stand-in's rivals are its four robots, ranked 1 to 4; the player comes after them.
        Assert.Equal("Rank 5", Text(arena, "my_rank"));
        Assert.Equal("1/1", Text(arena, "times"));
        Assert.Equal(4, arena.WidgetObject("rivals/view/grid").transform.childCount);
        // The first rival is selected: the best ranked, named from the random names.
        Assert.Equal("Ashton", Text(arena, "rivals/name"));
        Assert.Equal("Rank 1", Text(arena, "rivals/rank"));
        Assert.True(arena.Widget<UIButton>("challenge").isEnabled);
        // Its rank button opens the ranking.
        Tap(arena, "rank", () => Visible("RankingPanel"));
        Tap(PanelOf("RankingPanel"), "close", () => !Visible("RankingPanel") && Visible("ArenaPanel"));

        // The challenge of the selected rival: the duel's line-up, the rival against the player's line-up.
        Tap(arena, "challenge", () => Visible("DuelPreparePanel"));
        Panel duel = PanelOf("DuelPreparePanel");
        Assert.Equal("Ashton", Text(duel, "rival/name"));
        Assert.Equal(1, duel.WidgetObject("rival/pos_0").GetComponentsInChildren<DorneLix.UI.DuelPrepare.GridDuelHero>().Length);
        Assert.NotEqual("", Text(duel, "mine/name"));
        Assert.Equal(1, duel.WidgetObject("mine/pos_0").GetComponentsInChildren<DorneLix.UI.DuelPrepare.GridDuelHero>().Length);
        Tap(duel, "back", () => !Visible("DuelPreparePanel") && Visible("ArenaPanel"));
        CloseToTheMainScreen(arena, "close");
    }
}

/// <summary>
/// The adventure building's first action: a stage of the explore map it opens, fought as the stage battle is, with its
/// result (a start of its own, as the battle leaves the main scene).
/// </summary>
public class AdventureBattleTests : MainScreenTests
{
    public AdventureBattleTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Adventure_OpensTheExploreMap_WhoseFirstStageIsFoughtAndWon()
    {
        ExploreMapView map = null;
        UICamera.Notify(MainSceneObjects.Instance.adventure.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => (map = UnityEngine.Object.FindObjectOfType<ExploreMapView>()) != null && map.GetStagePoint(0) != null
            && map.GetStagePoint(0).gameObject.activeInHierarchy && !map.GetStagePoint(0).StageData.IsFirstOpen, 300));
        Assert.True(Visible("ExploreMapPanel"));
        // The prologue's stages: the first open, the second locked until the first is won.
        Assert.True(map.GetStagePoint(0).GetComponent<BoxCollider>().enabled);
        Assert.False(map.GetStagePoint(1).GetComponent<BoxCollider>().enabled);

        UICamera.Notify(map.GetStagePoint(0).gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance.battleHasStarted, 600));
        BattleTests.AddEffectPools();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));
        DorneLix.Adam.Character hero = BattlefieldManager.Instance.player.mine.hero;
        var monsters = BattleTests.Monsters();
        Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 1f / 30f, 300));
        foreach (DorneLix.Adam.Character monster in monsters.ToArray())
        {
            BattleTests.StrikeUntilDown(hero, monster);
        }
        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageVictoryPanel>(), 600));
        Assert.True(UIManager.Instance.GetPanel<StageVictoryPanel>().flag_victory.activeSelf);
        UICamera.Notify(UIManager.Instance.GetPanel<StageVictoryPanel>().obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        Assert.Empty(exceptions_);
    }
}
