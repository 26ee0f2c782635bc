using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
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
    internal static Panel MakeThePvpTeam()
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
        Assert.Equal("Bronze", Text(level, "level_name"));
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

    // The team's shop: the potions, sold from the first tier (a new player's), show their buy button, the ore (from the
    // second) does not; the potions' buy goes out and the stand-in refuses it for the honour tokens a new player lacks.
    [Fact]
    public void PvpTeam_TheShopsBuyShowsByTier_AndIsRefusedForTokens()
    {
        Panel team = MakeThePvpTeam();
        Tap(team, "shop", () => Visible("ExchangeShopPanel") && Rows(PanelOf("ExchangeShopPanel"), "list/grid").Count == 2);
        Panel shop = PanelOf("ExchangeShopPanel");
        Assert.True(shop.WidgetObject("list/grid/item0000/buy").activeSelf);
        Assert.False(shop.WidgetObject("list/grid/item0001/buy").activeSelf);
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        sent_.Clear();
        Tap(shop, "list/grid/item0000/buy", () => Noticed("Not enough honour tokens"));
        Assert.Contains((int)MessageID.MSG_CS_3V3StoreBuy, sent_);
        Assert.Equal(potions, ItemManager.Instance.GetPropItemCountByID(1001));
        Tap(shop, "close", () => !Visible("ExchangeShopPanel"));
        LeaveTheTeam(team);
    }

    // The team's invite publishes the real-time invite's link, which asks the server for the players to invite and opens
    // the real-time invite's list with them.
    [Fact]
    public void PvpTeam_InviteAsksForThePlayersToInvite()
    {
        Panel team = MakeThePvpTeam();
        sent_.Clear();
        Tap(team, "invite", () => Visible("UserInvitePanel"));
        Assert.Contains((int)MessageID.MSG_CS_TeamGetInviteList, sent_);
        // The players to invite are the player's friends: none for a new player.
        Panel invite = PanelOf("UserInvitePanel");
        Assert.Empty(Rows(invite, "users/grid"));
        Tap(invite, "hit_close", () => !Visible("UserInvitePanel") && Visible("TeamTwoInvitePanel"));
        Assert.Empty(exceptions_);
        LeaveTheTeam(team);
    }

    // The arena's rule button shows the rules and a row for each rank award tier of the tables (ranks 1, 2 and 3, then to
    // 10 and to 100), each with its arena coins and potions.
    [Fact]
    public void Arena_ShowsItsRules_WithTheRankAwardTiers()
    {
        TapBuilding(o => o.arena, () => Visible("ArenaPanel"));
        Panel arena = PanelOf("ArenaPanel");
        Tap(arena, "rule", () => Visible("ArenaRulePanel"));
        Panel rules = PanelOf("ArenaRulePanel");
        List<Transform> tiers = Rows(rules, "awards");
        Assert.Equal(5, tiers.Count);
        Assert.True(tiers[0].Find("first").gameObject.activeSelf);
        Assert.False(tiers[0].Find("rank").gameObject.activeSelf);
        Assert.True(tiers[2].Find("third").gameObject.activeSelf);
        Assert.Equal("4-10", Label(tiers[3], "rank"));
        Assert.Equal("11-100", Label(tiers[4], "rank"));
        Assert.Equal("100", Label(tiers[4], "icon_0/count"));
        Assert.Equal("1", Label(tiers[4], "icon_1/count"));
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

    // A stage's building shows its treasure from the tables: the first stage's, one healing potion, not yet to claim
    // while its guards stand; the third stage's, three potions and an ore.
    [Fact]
    public void Island_ShowsAStagesTreasure()
    {
        Panel island = OpenTheIsland();
        Tap(island, "map/stage_0/building", () => Visible("DesertIslandRewardPanel"));
        Panel treasure = PanelOf("DesertIslandRewardPanel");
        Assert.Equal("The treasure of The Wreck", Text(treasure, "treasure/name"));
        List<Transform> awards = Rows(treasure, "treasure/awards");
        Assert.Single(awards);
        Assert.Equal("Healing potion", Label(awards[0], "name"));
        Assert.False(treasure.WidgetObject("treasure/get").activeSelf);
        Assert.False(treasure.WidgetObject("treasure/got").activeSelf);
        Tap(treasure, "hit_close", () => !Visible("DesertIslandRewardPanel"));

        Tap(island, "map/stage_2/building", () => Visible("DesertIslandRewardPanel"));
        treasure = PanelOf("DesertIslandRewardPanel");
        Assert.Equal("The treasure of The Ruins", Text(treasure, "treasure/name"));
        Assert.Equal(2, Rows(treasure, "treasure/awards").Count);
        Tap(treasure, "hit_close", () => !Visible("DesertIslandRewardPanel"));
        CloseToTheMainScreen(island, "close");
    }
}

/// <summary>
/// The island's first treasure claimed once the first stage's three guards are beaten (a start of its own, as the guards
/// stay beaten).
/// </summary>
public class IslandTreasureTests : MainScreenTests
{
    public IslandTreasureTests(MainScreen start) : base(start)
    {
    }

    // The three guards beaten by the skill button; the stage's building shows the treasure's dot, and its treasure opens
    // to claim: claimed, the potion is the player's and the treasure shows claimed.
    [Fact]
    public void Island_TheFirstStagesTreasure_IsClaimedOnceItsGuardsAreBeaten()
    {
        Panel island = null;
        for (int guard = 0; guard < 3; guard++)
        {
            BattlePlayer rival = IslandActivityTests.ChallengeTheGuard(sent_, guard);
            Assert.True(StageBattleTests.TapTheSkillButton(30 * 60, () => rival.allHeroDead));
            Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageVictoryPanel>(), 600));
            island = IslandActivityTests.TheIslandAfterTheBattle(UIManager.Instance.GetPanel<StageVictoryPanel>().obj_confirm_button);
            if (guard < 2)
            {
                Tap(island, "close", () => !Visible("DesertIslandPanel"));
            }
        }
        Assert.True(island.WidgetObject("map/stage_0/building/red").activeSelf);
        Assert.False(island.WidgetObject("map/stage_1/building/red").activeSelf);

        Tap(island, "map/stage_0/building", () => Visible("DesertIslandRewardPanel"));
        Panel treasure = PanelOf("DesertIslandRewardPanel");
        Assert.True(treasure.WidgetObject("treasure/get").activeSelf);
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        sent_.Clear();
        Tap(treasure, "treasure/get", () => treasure.WidgetObject("treasure/got").activeSelf);
        Assert.Contains((int)MessageID.MSG_CS_DesertIslandAward, sent_);
        Assert.False(treasure.WidgetObject("treasure/get").activeSelf);
        Assert.Equal(potions + 1, ItemManager.Instance.GetPropItemCountByID(1001));
        Assert.False(island.WidgetObject("map/stage_0/building/red").activeSelf);
        Tap(treasure, "hit_close", () => !Visible("DesertIslandRewardPanel"));
        CloseToTheMainScreen(island, "close");
    }
}

/// <summary>The pvp battle won, then kept in the team's level (a start of its own, as the battle leaves the main scene).</summary>
public class PvpBattleLogTests : MainScreenTests
{
    public PvpBattleLogTests(MainScreen start) : base(start)
    {
    }

    // The team's level lists the battle won: its won mark, the player the mvp, a kill, no death, 10 match points.
    [Fact]
    public void PvpTeam_LevelShowsTheBattleWon()
    {
        UICamera.Notify(RulesTeamIslandTests.MakeThePvpTeam().WidgetObject("start"), "OnClick", null);
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance != null && BattlefieldManager.Instance.battleHasStarted, 600));
        UICamera.Notify(PvpMatchTests.FightTheMatch().closeBtn, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));

        Panel team = RulesTeamIslandTests.MakeThePvpTeam();
        Tap(team, "level", () => Visible("PvpLevelPanel"));
        Panel level = PanelOf("PvpLevelPanel");
        Assert.Equal("10", Text(level, "points"));
        List<Transform> battles = Rows(level, "battles/view/grid");
        Assert.Single(battles);
        Assert.True(battles[0].Find("won").gameObject.activeSelf);
        Assert.False(battles[0].Find("lost").gameObject.activeSelf);
        Assert.True(battles[0].Find("mvp").gameObject.activeSelf);
        Assert.Equal("1", Label(battles[0], "kills"));
        Assert.Equal("0", Label(battles[0], "deaths"));
        Assert.Equal("+10", Label(battles[0], "points"));
        Tap(level, "close", () => !Visible("PvpLevelPanel"));
        Tap(team, "close", () => Visible("SinglePvePanel"));
        CloseToTheMainScreen(PanelOf("SinglePvePanel"), "close");
    }
}
