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

    // The team's award button shows pvp's rules.
    [Fact]
    public void PvpTeam_ShowsItsRules()
    {
        Panel team = MakeThePvpTeam();
        Tap(team, "award", () => Visible("PvpRulePanel"));
        Panel rules = PanelOf("PvpRulePanel");
        Assert.Equal("A won battle gives match points; your points set your tier.", Text(rules, "page/detail/1"));
        Tap(rules, "hit_close", () => !Visible("PvpRulePanel"));
        LeaveTheTeam(team);
    }

    // The arena's rule button shows the rules and a row for each rank award tier of the tables (ranks 1, 10 and 100).
    [Fact]
    public void Arena_ShowsItsRules_WithTheRankAwardTiers()
    {
        TapBuilding(o => o.arena, () => Visible("ArenaPanel"));
        Panel arena = PanelOf("ArenaPanel");
        Tap(arena, "rule", () => Visible("ArenaRulePanel"));
        Panel rules = PanelOf("ArenaRulePanel");
        List<Transform> tiers = Rows(rules, "awards");
        Assert.Equal(3, tiers.Count);
        Assert.True(tiers[0].Find("first").gameObject.activeSelf);
        Assert.False(tiers[0].Find("rank").gameObject.activeSelf);
        Assert.True(tiers[2].Find("rank").gameObject.activeSelf);
        Assert.Equal("100-100", Label(tiers[2], "rank"));
        Tap(rules, "close", () => !Visible("ArenaRulePanel"));
        CloseToTheMainScreen(arena, "close");
    }

    /// <summary>From the main screen: the island's map.</summary>
    static Panel OpenTheIsland()
    {
        TapBuilding(town => town.island, () => Visible("DesertIslandPanel") && Text(PanelOf("DesertIslandPanel"), "resets") != "");
        return PanelOf("DesertIslandPanel");
    }

    [Fact]
    public void Island_ShowsItsGuide()
    {
        Panel island = OpenTheIsland();
        Tap(island, "guide", () => Visible("DesertIslandGuidebookPanel"));
        Panel guide = PanelOf("DesertIslandGuidebookPanel");
        Assert.Equal("The island can be started again a few times a day.", Text(guide, "texts/3"));
        Tap(guide, "hit_close", () => !Visible("DesertIslandGuidebookPanel"));
        CloseToTheMainScreen(island, "close");
    }
}
