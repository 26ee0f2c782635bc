using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// A session's battles one after another from the main screen: the prologue's two stages on the explore map, then the
/// arena's challenge, each started by the player's taps (the game server stand-in numbers each battle above the last).
/// </summary>
public class SessionBattlesTests : MainScreenTests
{
    public SessionBattlesTests(MainScreen start) : base(start)
    {
    }

    // The player taps the skill button until both monsters of the stage's scene are down, then the result screen shows.
    internal static StageVictoryPanel WinTheStage()
    {
        var monsters = BattleTests.Monsters();
        Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 1f / 30f, 300));
        Assert.True(StageBattleTests.TapTheSkillButton(30 * 60, () => monsters.TrueForAll(m => !m.status.alive)));
        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageVictoryPanel>(), 600));
        return UIManager.Instance.GetPanel<StageVictoryPanel>();
    }

    // Stage 1001 won by the skill button: the victory screen names its three stars' evaluations, and back on the main
    // screen the money panel shows the stage's 100 gold added, and its 100 exp raised the player to level 2, the level the SDK is told. Stage 1002, now open, starts and is won in the same session;
    // then the arena's challenge starts its battle and is fought to its result.
    [Fact]
    public void TwoStagesThenTheArena_EachBattleStarts_AndTheGoldWonShows()
    {
        int gold = int.Parse(TownTests.Gold);
        var levelUps = new List<string>();
        Application.LogCallback onLog = (condition, stack, type) => { if (condition.StartsWith("SDK user data 4 ")) levelUps.Add(condition); };
        Application.logMessageReceived += onLog;
        StageBattleTests.StartTheStage(StageBattleTests.OpenTheMap(0));
        StageVictoryPanel result = WinTheStage();
        Assert.Equal(new[] { "Win the battle", "No hero down", "Kill every monster" }, Array.ConvertAll(result.lb_star_des_color_, l => l.text));
        UICamera.Notify(result.obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        Application.logMessageReceived -= onLog;
        Assert.Contains(" role_level=2 ", Assert.Single(levelUps));
        Assert.Equal((gold + 100).ToString(), TownTests.Gold);
        Assert.True(Program.RunUntil(() => Visible("UserUpgradeCommonPanel"), 150));
        Assert.Equal("2", Text(PanelOf("UserUpgradeCommonPanel"), "level/new"));
        CloseToTheMainScreen(PanelOf("UserUpgradeCommonPanel"), "close");

        StageBattleTests.StartTheStage(StageBattleTests.OpenTheMap(1));
        Assert.Equal(1002, BattleSceneManager.Instance.BattleStage().TBStage.id);
        UICamera.Notify(WinTheStage().obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));

        ArenaBattleTests.FightTheChallenge(sent_);
        result = UIManager.Instance.GetPanel<StageVictoryPanel>();
        Assert.True(result.arenaLayout.showPart.activeSelf);
        UICamera.Notify(result.obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        Assert.Empty(exceptions_);
    }
}
