using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The pvp team's own buttons (its level, rules, invite and close), the pvp line-up shown a while, the arena's rules and
/// the island's guide and stage rewards.
/// </summary>
public class RulesTeamIslandTests : MainScreenTests
{
    public RulesTeamIslandTests(MainScreen start) : base(start)
    {
    }

    /// <summary>From the main screen: the pvp building, its line-up confirmed, the team made.</summary>
    static Panel MakeThePvpTeam()
    {
        TapBuilding(o => o.pvp, () => Visible("NewSmallLineUpPanel"));
        Tap(PanelOf("NewSmallLineUpPanel"), "ok", () => Visible("TeamTwoInvitePanel"));
        return PanelOf("TeamTwoInvitePanel");
    }

    // The line-up's four places are one drag-drop group, which each place reads every frame while the screen shows.
    [Fact]
    public void PvpLineUp_ShowsAWhile_WithNoException()
    {
        TapBuilding(o => o.pvp, () => Visible("NewSmallLineUpPanel"));
        EngineLoop.RunFrames(30, 1f / 30f);
        Assert.Empty(exceptions_);
        CloseToTheMainScreen(PanelOf("NewSmallLineUpPanel"), "close");
    }

    /// <summary>The team left by its close: the team screen gives way to the team activities, closed in turn.</summary>
    void LeaveTheTeam(Panel team)
    {
        sent_.Clear();
        Tap(team, "close", () => !Visible("TeamTwoInvitePanel") && Visible("SinglePvePanel"));
        Assert.Contains((int)MessageID.MSG_CS_TeamQuit, sent_);
        Assert.False(TeamManager.Instance.isInTeam());
        Panel activities = PanelOf("SinglePvePanel");
        Assert.True(activities.WidgetObject("title_team").activeSelf);
        CloseToTheMainScreen(activities, "close");
    }

    // The team's close leaves the team: the stand-in answers the quit and the player is in no team; the pvp building
    // then makes a new one.
    [Fact]
    public void PvpTeam_IsLeftByItsClose()
    {
        LeaveTheTeam(MakeThePvpTeam());
        Panel team = MakeThePvpTeam();
        Assert.True(TeamManager.Instance.isInTeam());
        LeaveTheTeam(team);
    }

    // The team's level shows the player's tier and the pvp battles the stand-in keeps: none fought yet.
    [Fact]
    public void PvpTeam_LevelShowsThePlayersPointsAndBattles()
    {
        Panel team = MakeThePvpTeam();
        Tap(team, "level", () => Visible("PvpLevelPanel"));
        Panel level = PanelOf("PvpLevelPanel");
        Assert.Equal("0", Text(level, "points"));
        Assert.Empty(Rows(level, "battles/view/grid"));
        Tap(level, "close", () => !Visible("PvpLevelPanel"));
        LeaveTheTeam(team);
    }
}
