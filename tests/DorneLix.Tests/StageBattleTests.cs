using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using DorneLix.UI.Explore;
using UnityEngine;
using Xunit;

/// <summary>
/// A stage battle as the player fights it: the start and the login to the main screen (the game server stand-in on the
/// port the server list names), the menu's explore button, the prologue's first stage on the explore map (stages 1001 and
/// 1002 of the shipped tables, fought in scene 16), the battle, its result screen and the way back to the main scene.
/// </summary>
public class StageBattleTests : IDisposable
{
    readonly TcpListener gameServer_;
    readonly HttpListener updateServer_;
    readonly List<string> exceptions_ = new List<string>();

    public StageBattleTests()
    {
        TestProcess.StartAfresh();
        BattleTests.AsAFreshProcess();
        BundleManager.AppOutputPath = Application.streamingAssetsPath;
        DorneLix.Util.ResOper.AppVersionPath = Application.streamingAssetsPath + DorneLix.Util.ResOper.VersionDataPath;
        updateServer_ = TestProcess.ServeUpdateServer();
        gameServer_ = StartTests.StartGameServer();
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        gameServer_.Stop();
        updateServer_.Stop();
        EngineLoop.Reset();
        BattleTests.AsAFreshProcess();
        TestProcess.DeleteFolder();
    }

    void OnLog(string condition, string stack, LogType type)
    {
        if (type == LogType.Exception) exceptions_.Add(condition + "\n" + stack);
    }

    // From the main screen: the menu's explore button, then the explore map with the stage at index stage shown.
    internal static ExploreStagePoint OpenTheMap(int stage)
    {
        UICamera.Notify(UnityEngine.Object.FindObjectOfType<UIButtonMessage>().gameObject, "OnClick", null);
        ExploreMapView map = null;
        Assert.True(Program.RunUntil(() => (map = UnityEngine.Object.FindObjectOfType<ExploreMapView>()) != null
            && map.GetStagePoint(stage) != null && map.GetStagePoint(stage).gameObject.activeInHierarchy && !map.GetStagePoint(stage).StageData.IsFirstOpen, 300));
        return map.GetStagePoint(stage);
    }

    // The start, the main screen, the first stage tapped on the explore map (the second still locked), until its battle
    // has begun and its opening is over.
    void FightTheFirstStage()
    {
        Program.BuildStartScene();
        Assert.True(Program.EnterGame(3900));
        ExploreStagePoint first = OpenTheMap(0);
        Assert.True(first.GetComponent<BoxCollider>().enabled);
        Assert.False(UnityEngine.Object.FindObjectOfType<ExploreMapView>().GetStagePoint(1).GetComponent<BoxCollider>().enabled);

        StartTheStage(first);
        Assert.Equal(1001, BattleSceneManager.Instance.BattleStage().TBStage.id);
    }

    // The stage tapped on the explore map, until its battle has begun and its opening is over.
    internal static void StartTheStage(ExploreStagePoint stage)
    {
        UICamera.Notify(stage.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance.battleHasStarted, 600));
        BattleTests.AddEffectPools();
        // The opening played (its fade in), the fight is on.
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));
    }

    // The battle screen's skill button (SkillBtn) tapped as NGUI delivers a tap, three times a second, for at most the
    // given frames or until the condition holds; the hero casts its active skill 100 whenever it may.
    internal static bool TapTheSkillButton(int frames, Func<bool> until)
    {
        GameObject button = UnityEngine.Object.FindObjectOfType<DorneLix.UI.Battle.SkillBtn>().anchor.gameObject;
        int frame = 0;
        return EngineLoop.RunUntil(() =>
        {
            if (frame++ % 10 == 0) UICamera.Notify(button, "OnClick", null);
            return until();
        }, 1f / 30f, frames);
    }

    // The player taps the skill button until the victory: the hero's strikes of skill 100 (the game's formula: 0.5 * 100 *
    // 100 / (100 + 3 * 5) = 43.5, times its skill damage factor 1 and increase rate 1, times its element and class revises
    // added, 1 + 1: 87) fell both monsters of scene 16 (500 hp each) before theirs (31) fell the hero (1000 hp). The server takes the reported
    // victory, the result screen shows it with the three stars of the stage's evaluations and the stage's gold from the
    // tables; its button leads back to the main scene, where the map shows the first stage finished and the second open.
    [Fact]
    public void FirstStage_Won_ShowsTheResultThenTheNextStageIsOpen()
    {
        FightTheFirstStage();
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        var monsters = BattleTests.Monsters();
        Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 1f / 30f, 300));
        Assert.True(TapTheSkillButton(30 * 60, () => monsters.TrueForAll(m => !m.status.alive)));
        Assert.True(hero.status.alive);

        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageVictoryPanel>(), 600));
        StageVictoryPanel result = UIManager.Instance.GetPanel<StageVictoryPanel>();
        Assert.True(result.flag_victory.activeSelf);
        Assert.All(result.obj_star_got, star => Assert.True(star.activeSelf));
        Assert.True(Program.RunUntil(() => result.tf_coin_pos[0].GetComponentInChildren<CoinNumLabel>().lb_coin_num_.text == "+100", 150));

        UICamera.Notify(result.obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        ExploreStagePoint second = OpenTheMap(1);
        Assert.True(second.GetComponent<BoxCollider>().enabled);
        Assert.True(second.StageData.IsOpen);
        Assert.True(UnityEngine.Object.FindObjectOfType<ExploreMapView>().GetStagePoint(0).StageData.Finish);
        Assert.Empty(exceptions_);
    }

    // The player taps the skill button twice, then no more: the monsters' strikes fell the hero, with no revive (the scene
    // group's HerosKilled). The battle is lost as its code decides, the server answers a loss, the failure screen shows,
    // its back button leads to the main scene and the second stage stays locked.
    [Fact]
    public void FirstStage_HeroDown_ShowsTheFailureAndOpensNothing()
    {
        FightTheFirstStage();
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        var monsters = BattleTests.Monsters();
        Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 1f / 30f, 300));
        TapTheSkillButton(20, () => false);
        Assert.True(EngineLoop.RunUntil(() => !hero.status.alive, 1f / 30f, 30 * 60));
        Assert.True(monsters.TrueForAll(m => m.status.alive));

        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageFailPanel>(), 600));
        Assert.IsType<DorneLix.Adam.BattleEvents.HerosKilled>(BattlefieldManager.Instance.lastEndingEvent);
        Assert.False(UIManager.Instance.IsPanelVisible<StageVictoryPanel>());

        UICamera.Notify(UIManager.Instance.GetPanel<StageFailPanel>().btn_back, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        ExploreStagePoint first = OpenTheMap(0);
        Assert.False(first.StageData.Finish);
        Assert.False(UnityEngine.Object.FindObjectOfType<ExploreMapView>().GetStagePoint(1).GetComponent<BoxCollider>().enabled);
        Assert.Empty(exceptions_);
    }
}
