using System;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The explore map's chapters and chapter awards, the battle's pause, and the reserved award boxes' stars: from the
/// main screen, as the game server stand-in answers (the prologue's star awards and the box systems from the client's
/// tables).
/// </summary>
public class ExploreAwardsTests : MainScreenTests
{
    public ExploreAwardsTests(MainScreen start) : base(start)
    {
    }

    static Panel Map { get { return PanelOf("ExploreMapPanel"); } }

    // Stage 1001 won by the skill button (three stars), back on the main screen.
    void WinTheFirstStage()
    {
        StageBattleTests.StartTheStage(StageBattleTests.OpenTheMap(0));
        StageVictoryPanel result = SessionBattlesTests.WinTheStage();
        Assert.Equal("Victory", result.lb_total_title.text);
        UICamera.Notify(result.obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        if (Program.RunUntil(() => Visible("UserUpgradeCommonPanel"), 60))
        {
            CloseToTheMainScreen(PanelOf("UserUpgradeCommonPanel"), "close");
        }
    }

    // The explore map closed by its button, back on the main screen.
    void CloseTheMap()
    {
        Tap(Map, "close", () => !Visible("ExploreMapPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    // The map's reserved box counts the explore box system's stars the stand-in sent: a three-star win adds three, and
    // short of the ten a box needs, its tap gives the explore notice; the 3v3's reserved box on the boxes' screen gives
    // its own.
    [Fact]
    public void AThreeStarWin_RaisesTheReservedBoxsCount()
    {
        StageBattleTests.OpenTheMap(0);
        string count = Text(Map, "box/future_box(Clone)/star/num");
        int before = int.Parse(count.Split('/')[0]);
        Assert.Equal("/10", count.Substring(count.IndexOf('/')));
        CloseTheMap();

        WinTheFirstStage();
        StageBattleTests.OpenTheMap(0);
        Assert.Equal(before + 3 + "/10", Text(Map, "box/future_box(Clone)/star/num"));
        Tap(Map, "box/future_box(Clone)", () => Noticed("Win more stars on the explore map to fill the box"));
        CloseTheMap();

        Tap(Main, "menu/precious_box", () => Visible("PreciousBoxPanel"));
        Panel boxes = PanelOf("PreciousBoxPanel");
        Assert.Equal("3v3 boxes", Text(boxes, "roots/root_1/name"));
        Assert.Equal("0/10", Text(boxes, "roots/root_1/future/future_box(Clone)/star/num"));
        Tap(boxes, "roots/root_1/future/future_box(Clone)", () => Noticed("Win more 3v3 battles to fill the box"));
        CloseToTheMainScreen(boxes);
    }

    // Won until the explore box system's stars reach the ten a box takes, the map's reserved box shows it can be had; its
    // tap makes the box (the stand-in puts a box of the system's group in the first empty place and spends the stars), drawn
    // on the map, after which the reserved box counts from 0 again and the boxes' screen shows the new locked box.
    [Fact]
    public void TheReservedBox_Full_MakesABox()
    {
        StageBattleTests.OpenTheMap(0);
        while (Text(Map, "box/future_box(Clone)/star/num") != "10/10")
        {
            CloseTheMap();
            WinTheFirstStage();
            StageBattleTests.OpenTheMap(0);
        }
        Assert.True(Map.WidgetObject("box/future_box(Clone)/opening").activeSelf);
        sent_.Clear();
        Tap(Map, "box/future_box(Clone)", () => Text(Map, "box/future_box(Clone)/star/num") == "0/10");
        Assert.Contains((int)MessageID.MSG_CS_AwardBoxGenerate, sent_);
        Assert.False(Map.WidgetObject("box/future_box(Clone)/opening").activeSelf);
        CloseTheMap();

        Tap(Main, "menu/precious_box", () => Visible("PreciousBoxPanel"));
        Panel boxes = PanelOf("PreciousBoxPanel");
        Assert.True(boxes.WidgetObject("roots/root_0/boxes/box_2/box/not_open").activeInHierarchy);
        Assert.Equal("Wooden chest", Text(boxes, "roots/root_0/boxes/box_2/box/name"));
        CloseToTheMainScreen(boxes);
    }

    // After a three-star win the chapter's first star award (3 stars) is reached: the map's title lists the chapters, where
    // the prologue's row shows it (its red dot) and its tap opens the chapter's awards; claimed, the stand-in gives its two
    // iron ores and 100 gold once, though the player taps the claim twice before the answer. The map's award bar then shows
    // it claimed, and the row, with nothing left to claim, opens its map.
    [Fact]
    public void TheChapterAwardReachedAfterAWin_IsGivenOnce()
    {
        WinTheFirstStage();
        StageBattleTests.OpenTheMap(0);
        int ores = ItemManager.Instance.GetPropItemCountByID(1002);
        int gold = int.Parse(TownTests.Gold);
        Tap(Map, "title/name", () => Visible("ExploreSectionPanel"));
        Panel sections = PanelOf("ExploreSectionPanel");
        Transform row = Assert.Single(Rows(sections, "list/grid"));
        Assert.Equal("0", Label(row, "index"));
        Assert.Equal("Prologue", Label(row, "name"));
        Assert.True(row.Find("red").gameObject.activeSelf);
        UICamera.Notify(row.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("ChapterAwardPanel"), 150));
        Panel awards = PanelOf("ChapterAwardPanel");
        var rows = Rows(awards, "list/grid");
        Assert.Equal(new[] { "3", "6" }, rows.ConvertAll(r => Label(r, "stars")));
        Assert.True(rows[0].Find("claim").gameObject.activeSelf);
        Assert.True(rows[1].Find("not_reached").gameObject.activeSelf);

        sent_.Clear();
        UICamera.Notify(rows[0].Find("claim").gameObject, "OnClick", null);
        UICamera.Notify(rows[0].Find("claim").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => rows[0].Find("claimed").gameObject.activeSelf, 150));
        Assert.Equal(2, sent_.FindAll(id => id == (int)MessageID.MSG_CS_ExploreMapAward).Count);
        Program.RunUntil(() => false, 30);
        Assert.Equal(ores + 2, ItemManager.Instance.GetPropItemCountByID(1002));
        Assert.Equal((gold + 100).ToString(), TownTests.Gold);
        Tap(awards, "hit_close", () => !Visible("ChapterAwardPanel"));
        Tap(sections, "close", () => !Visible("ExploreSectionPanel"));

        Tap(Map, "award", () => Visible("ChapterAwardPanel"));
        awards = PanelOf("ChapterAwardPanel");
        Assert.True(Rows(awards, "list/grid")[0].Find("claimed").gameObject.activeSelf);
        Tap(awards, "hit_close", () => !Visible("ChapterAwardPanel"));

        Tap(Map, "title/name", () => Visible("ExploreSectionPanel"));
        row = Assert.Single(Rows(PanelOf("ExploreSectionPanel"), "list/grid"));
        Assert.False(row.Find("red").gameObject.activeSelf);
        UICamera.Notify(row.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => !Visible("ExploreSectionPanel") && Visible("ExploreMapPanel"), 150));
        Assert.Equal("Prologue", Text(Map, "title/name"));
        CloseTheMap();
    }

    // The battle screen's pause stops the battle's clock and shows the stage's evaluations; its map setting moves the
    // battle screen's map to the side chosen; go on resumes the battle, which is fought on to its victory.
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

        // The map's side setting: the battle screen's map moves to the left and back to the right.
        Transform map = battle.WidgetObject("map").transform;
        float x = map.localPosition.x;
        Tap(pause, "settings/Map_Left", () => map.localPosition.x == -x);
        Assert.Equal(0.3f, pause.Widget<UILabel>("settings/Map_Right/label").color.a, 3);
        Tap(pause, "settings/Map_Right", () => map.localPosition.x == x);
        Assert.Equal(1f, pause.Widget<UILabel>("settings/Map_Right/label").color.a, 3);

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

    // The pause's surrender asks first; confirmed, the battle ends as lost: the failure screen shows, nothing won, and its
    // back button returns to the main screen.
    [Fact]
    public void ThePause_SurrenderConfirmed_EndsTheBattleLost()
    {
        StageBattleTests.StartTheStage(StageBattleTests.OpenTheMap(0));
        Tap(UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>(), "pause", () => Visible("FightSetPanel"));
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(PanelOf("FightSetPanel"), "abandon", () => popup.Show);
        Assert.Equal("Surrender? The battle is lost and nothing is won.", popup.WidgetObject("plain/text").GetComponentInChildren<UILabel>().text);
        Assert.Equal(new[] { "Close", "Surrender" }, Array.ConvertAll(popup.btns_1, b => b.script_name.text));
        Tap(popup, "plain/buttons/cancel", () => Visible("StageFailPanel"));
        Assert.False(Visible("FightSetPanel"));
        Assert.False(Visible("StageVictoryPanel"));
        StageFailPanel fail = UIManager.Instance.GetPanel<StageFailPanel>();
        Assert.Equal("Defeated", Text(fail, "title"));
        UICamera.Notify(fail.btn_back, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        Assert.Empty(exceptions_);
    }
}

/// <summary>
/// The 3v3's award box filled by a won 3v3 (a start of its own, as the battle leaves the main scene).
/// </summary>
public class PvpBoxTests : MainScreenTests
{
    public PvpBoxTests(MainScreen start) : base(start)
    {
    }

    // The boxes' screen's 3v3 row counts a star more after a 3v3 fought from the pvp building's team and won.
    [Fact]
    public void AWon3v3_RaisesThe3v3BoxsStars()
    {
        const string stars = "roots/root_1/future/future_box(Clone)/star/num";
        Tap(Main, "menu/precious_box", () => Visible("PreciousBoxPanel"));
        Assert.Equal("0/10", Text(PanelOf("PreciousBoxPanel"), stars));
        CloseToTheMainScreen(PanelOf("PreciousBoxPanel"));

        TapBuilding(o => o.pvp, () => Visible("NewSmallLineUpPanel"));
        Tap(PanelOf("NewSmallLineUpPanel"), "ok", () => Visible("TeamTwoInvitePanel"));
        UICamera.Notify(PanelOf("TeamTwoInvitePanel").WidgetObject("start"), "OnClick", null);
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance != null && BattlefieldManager.Instance.battleHasStarted, 600));
        PvpStatisticsPanel result = PvpMatchTests.FightTheMatch();
        Assert.True(result.victoryOrLose[0].gameObject.activeSelf);
        UICamera.Notify(result.closeBtn, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));

        Tap(Main, "menu/precious_box", () => Visible("PreciousBoxPanel"));
        Assert.Equal("1/10", Text(PanelOf("PreciousBoxPanel"), stars));
        CloseToTheMainScreen(PanelOf("PreciousBoxPanel"));
    }
}
