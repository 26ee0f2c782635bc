using System;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The battle's pause: from the main screen, as the game server stand-in answers.
/// </summary>
public class ExploreAwardsTests : MainScreenTests
{
    public ExploreAwardsTests(MainScreen start) : base(start)
    {
    }

    // The battle screen's pause stops the battle's clock and shows the stage's evaluations; go on resumes it, and the
    // battle is fought on to its victory.
    [Fact]
    public void ThePause_GoOnResumesTheBattle()
    {
        StageBattleTests.StartTheStage(StageBattleTests.OpenTheMap(0));
        Panel battle = UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>();
        Tap(battle, "pause", () => Visible("FightSetPanel"));
        Panel pause = PanelOf("FightSetPanel");
        Assert.True(BattleTimeManager.Instance.pause);
        Assert.Equal("Win the battle", Text(pause, "stars/1/desc"));
        Assert.Equal("Kill every monster", Text(pause, "stars/3/desc"));
        float time = BattleTimeManager.Instance.battleTime;
        Program.RunUntil(() => false, 30);
        Assert.Equal(time, BattleTimeManager.Instance.battleTime);

        Tap(pause, "go_on", () => !Visible("FightSetPanel"));
        Assert.False(BattleTimeManager.Instance.pause);
        Assert.True(Program.RunUntil(() => BattleTimeManager.Instance.battleTime > time, 30));

        UICamera.Notify(SessionBattlesTests.WinTheStage().obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        if (Program.RunUntil(() => Visible("UserUpgradeCommonPanel"), 60))
        {
            CloseToTheMainScreen(PanelOf("UserUpgradeCommonPanel"), "close");
        }
        Assert.Empty(exceptions_);
    }
}
