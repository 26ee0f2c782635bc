using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The activity task's daily check claimed from the main screen, and (after it, in the same start) the island's first
/// guard fought from the island's map to its victory.
/// </summary>
public class IslandActivityTests : MainScreenTests
{
    public IslandActivityTests(MainScreen start) : base(start)
    {
    }

    const string CheckPage = "pages/daily_check_page(Clone)";

    [Fact]
    public void ActivityTask_ListsTheDailyCheck_WhoseAwardIsClaimedOnce()
    {
        // A new player's first sign-in of the month waits: the button's red dot.
        Assert.True(Main.WidgetObject("activity_task/red").activeSelf);
        Tap(Main, "activity_task", () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").transform.Find(CheckPage) != null
            && Rows(PanelOf("ActivityNormalPanel"), CheckPage + "/list/grid").Count == 1);
        Panel activities = PanelOf("ActivityNormalPanel");
        Assert.Equal("Daily check", Label(Rows(activities, "tabs/grid")[0], "toggle/name"));
        Assert.Equal("Sign-ins of month " + DateTime.Now.Month, Text(activities, CheckPage + "/upper/month"));
        Assert.Equal("0", Text(activities, CheckPage + "/upper/times"));
        Transform day = Rows(activities, CheckPage + "/list/grid")[0];
        Assert.True(day.Find("light").gameObject.activeSelf);
        Assert.False(day.Find("tick").gameObject.activeSelf);

        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        sent_.Clear();
        UICamera.Notify(day.Find("pos/new_grid_award_square(Clone)").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Text(activities, CheckPage + "/upper/times") == "1", 150));
        day = Rows(activities, CheckPage + "/list/grid")[0];
        Assert.True(day.Find("tick").gameObject.activeSelf);
        Assert.False(day.Find("light").gameObject.activeSelf);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        Assert.Contains((int)MessageID.MSG_CS_ActivityCommand, sent_);

        // Claimed: a second tap claims nothing, it shows the award's detail.
        sent_.Clear();
        UICamera.Notify(day.Find("pos/new_grid_award_square(Clone)").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("ItemDetailPanel"), 150));
        Assert.DoesNotContain((int)MessageID.MSG_CS_ActivityCommand, sent_);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        Tap(PanelOf("ItemDetailPanel"), "hit_close", () => !Visible("ItemDetailPanel"));
        CloseToTheMainScreen(activities, "close");
    }

    /// <summary>
    /// From the main screen: the island building, its guard to fight (of the first stage's three, the first by default)
    /// tapped on the map, the duel's line-up with the guard's and the player's heroes, its start, until the island's
    /// battle has begun (the guard's robot facing the player).
    /// </summary>
    internal static BattlePlayer ChallengeTheGuard(List<int> sent, int guard = 0)
    {
        TapBuilding(town => town.island, () => Visible("DesertIslandPanel") && Text(PanelOf("DesertIslandPanel"), "resets") != "");
        Panel island = PanelOf("DesertIslandPanel");
        Assert.True(island.WidgetObject("map/stage_0/flag_" + guard + "/enemy(Clone)/sword").activeSelf);
        Tap(island, "map/stage_0/flag_" + guard + "/enemy(Clone)", () => Visible("DuelPreparePanel"));
        Panel duel = PanelOf("DuelPreparePanel");
        Assert.Equal("Island challenge", Text(duel, "title"));
        Assert.Equal("Guard " + (guard + 1), Text(duel, "rival/name"));
        Assert.Equal(1, duel.WidgetObject("rival/pos_0").GetComponentsInChildren<DorneLix.UI.DuelPrepare.GridDuelHero>().Length);
        Assert.Equal(1, duel.WidgetObject("mine/pos_0").GetComponentsInChildren<DorneLix.UI.DuelPrepare.GridDuelHero>().Length);

        return ArenaBattleTests.StartTheDuel(sent, MessageID.MSG_CS_DesertIslandChallenge)[1];
    }

    /// <summary>Back on the main screen from the battle's result, the island's map as the server sends it now.</summary>
    internal static Panel TheIslandAfterTheBattle(GameObject back)
    {
        UICamera.Notify(back, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        TapBuilding(town => town.island, () => Visible("DesertIslandPanel") && Text(PanelOf("DesertIslandPanel"), "resets") != "");
        return PanelOf("DesertIslandPanel");
    }

    // The player taps the skill button until the guard's hero (static hero 2511: 500 hp) is down before its strikes fell
    // the player's hero; the result shows the victory, and the island then shows Guard 1 beaten and Guard 2 to fight.
    [Fact]
    public void Island_TheFirstGuardIsFoughtAndBeaten_AndTheSecondIsTheOneToFight()
    {
        BattlePlayer guard = ChallengeTheGuard(sent_);
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        Assert.True(StageBattleTests.TapTheSkillButton(30 * 60, () => guard.allHeroDead));
        Assert.True(hero.status.alive);
        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageVictoryPanel>(), 600));
        StageVictoryPanel result = UIManager.Instance.GetPanel<StageVictoryPanel>();
        Assert.True(result.flag_victory.activeSelf);

        Panel island = TheIslandAfterTheBattle(result.obj_confirm_button);
        Assert.True(island.WidgetObject("map/stage_0/flag_0/enemy(Clone)/win").activeSelf);
        Assert.False(island.WidgetObject("map/stage_0/flag_1/enemy(Clone)/win").activeSelf);
        Assert.True(island.WidgetObject("map/stage_0/flag_1/enemy(Clone)/sword").activeSelf);
        Assert.True(island.WidgetObject("map/stage_0/flag_0/path").activeSelf);
        CloseToTheMainScreen(island, "close");
    }
}

/// <summary>
/// The island's first guard fought without the skill button (a start of its own, as the guard stays to fight): its
/// strikes fell the player's hero, the battle is lost and Guard 1 stays the one to fight.
/// </summary>
public class IslandBattleLostTests : MainScreenTests
{
    public IslandBattleLostTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Island_TheFirstGuardWins_AndStaysTheOneToFight()
    {
        BattlePlayer guard = IslandActivityTests.ChallengeTheGuard(sent_);
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        Assert.True(EngineLoop.RunUntil(() => !hero.status.alive, 1f / 30f, 30 * 60));
        Assert.False(guard.allHeroDead);
        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageFailPanel>(), 600));

        Panel island = IslandActivityTests.TheIslandAfterTheBattle(UIManager.Instance.GetPanel<StageFailPanel>().btn_back);
        Assert.False(island.WidgetObject("map/stage_0/flag_0/enemy(Clone)/win").activeSelf);
        Assert.True(island.WidgetObject("map/stage_0/flag_0/enemy(Clone)/sword").activeSelf);
        CloseToTheMainScreen(island, "close");
    }
}
