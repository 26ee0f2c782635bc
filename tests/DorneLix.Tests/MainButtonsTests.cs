using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The main screen's own buttons, each tapped on the main screen: its screen shows what the server sent, and its first
/// action is answered; back to the main screen at the end.
/// </summary>
public class MainButtonsTests : MainScreenTests
{
    public MainButtonsTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Portrait_ShowsThePlayersInfo()
    {
        Tap(Main, "hero_data/head", () => Visible("UserInfoPanel") && Text(PanelOf("UserInfoPanel"), "name") != "");
        Panel info = PanelOf("UserInfoPanel");
        Assert.Equal(Text(Main, "hero_data/name"), Text(info, "name"));
        Assert.Equal("1", Text(info, "level"));
        Assert.Equal("0/100", Text(info, "exp/label"));
        Assert.Equal("0/60", Text(info, "stamina/label"));
        Assert.Equal("Ready when you are.", Text(info, "bubble/label"));
        CloseToTheMainScreen(info);
    }

    [Fact]
    public void Power_ListsTheWaysToRaiseIt_AndAShortcutJumpsToItsScreen()
    {
        Tap(Main, "power", () => Visible("UpgradePowerPanel"));
        Panel power = PanelOf("UpgradePowerPanel");
        Assert.Equal("Bag", Text(power, "system/grid/0000000000/name"));
        Assert.Equal("Gear up", Text(power, "ways/grid/001/name"));
        Assert.Equal("Bag", Text(power, "ways/grid/001/bg/grid/001/name"));

        Tap(power, "system/grid/0000000000/icon", () => Visible("UserBagPanel") && !Visible("UpgradePowerPanel"));
        CloseToTheMainScreen(PanelOf("UserBagPanel"));
    }

    [Fact]
    public void Rank_ShowsTheRankingTheServerSent_AndTheFriendsListOnItsSwitch()
    {
        Tap(Main, "rank", () => Visible("RankingPanel") && Text(PanelOf("RankingPanel"), "my_rank") != "");
        Panel rank = PanelOf("RankingPanel");
        Assert.Equal("Level", Text(rank, "tabs/table/slot000000000000/name"));
        Assert.Equal("My Level", Text(rank, "mine/content"));
        Assert.Equal("1", Text(rank, "mine/score"));
        // The players the server keeps (those of the other tests' starts too) from the first, who wears its medal; the
        // player among them at its rank (level 2 once another test's player has won the first stage).
        Transform first = Rows(rank, "list/grid").Find(row => Label(row, "rank") == "1");
        Assert.True(first.Find("first").gameObject.activeSelf);
        Assert.Contains(Label(first, "level"), new[] { "Lv.1", "Lv.2" });
        Assert.True(int.Parse(Text(rank, "my_rank")) >= 1);

        // The friends list: the player alone (it has no friends), first.
        sent_.Clear();
        Tap(rank, "friends", () => sent_.Contains((int)MessageID.MSG_CS_RankList) && Rows(rank, "list/grid").Count == 1 && Text(rank, "my_rank") == "1");
        Assert.Equal(Text(Main, "hero_data/name"), Label(Rows(rank, "list/grid")[0], "name"));
        CloseToTheMainScreen(rank, "close");
    }

    [Fact]
    public void Announcement_ShowsEachPushNotice_AndAfterTheLastTheMainScreen()
    {
        Tap(Main, "announcement", () => PushShown(1));
        Panel push = PanelOf("ActivityPushPanel");
        // The main screen steps aside while the notices show, in their order.
        Assert.False(Main.gameObject.activeSelf);
        Assert.Equal("Welcome to the town!", Text(push, "pos/push_welcome@lang_en(Clone)/label"));

        Tap(push, "collider", () => PushShown(2));
        Assert.False(push.WidgetObject("pos/push_welcome@lang_en(Clone)").activeSelf);
        Assert.Equal("The arena opens at level 10.", Text(push, "pos/push_event@lang_en(Clone)/label"));

        Tap(push, "collider", () => !Visible("ActivityPushPanel") && Main.gameObject.activeSelf);
        Assert.Empty(exceptions_);
    }

    /// <summary>The push notices show, the given number of pictures loaded.</summary>
    static bool PushShown(int pictures)
    {
        return Visible("ActivityPushPanel") && !((ActivityPushPanel)PanelOf("ActivityPushPanel")).IsLoadingTexture
            && PanelOf("ActivityPushPanel").WidgetObject("pos").transform.childCount == pictures;
    }

    [Fact]
    public void Activities_ShowTheDailyMissionsTheServerSent_AndADoneOnesAwardIsClaimed()
    {
        Tap(Main, "activity", () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").transform.Find("pages/daily_mission_page(Clone)") != null
            && Rows(PanelOf("ActivityNormalPanel"), "pages/daily_mission_page(Clone)/list/grid").Count == 1);
        Panel activities = PanelOf("ActivityNormalPanel");
        Assert.Equal("Activities", Text(activities, "title"));
        Assert.Equal("Daily missions", Label(Rows(activities, "tabs/grid")[0], "toggle/name"));
        Transform mission = Rows(activities, "pages/daily_mission_page(Clone)/list/grid")[0];
        Assert.Equal("Log in today", Label(mission, "name"));
        Assert.Equal("(1/1)", Label(mission, "progress/num"));
        Assert.True(mission.Find("get").gameObject.activeSelf);

        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        UICamera.Notify(mission.Find("get").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Rows(activities, "pages/daily_mission_page(Clone)/list/grid")[0].Find("got").gameObject.activeSelf, 150));
        mission = Rows(activities, "pages/daily_mission_page(Clone)/list/grid")[0];
        Assert.False(mission.Find("get").gameObject.activeSelf);
        Assert.Equal(potions + 2, ItemManager.Instance.GetPropItemCountByID(1001));
        CloseToTheMainScreen(activities, "close");
    }

    [Fact]
    public void TreasureBay_ShowsItsPreview_TheBaysAndTheMapsHeld()
    {
        Tap(Main, "treasure_bay", () => Visible("BayPreviewPanel"));
        Panel bay = PanelOf("BayPreviewPanel");
        Assert.Equal("Opened today: 0/3", Text(bay, "times"));
        Transform cove = Rows(bay, "list/grid")[0];
        Assert.Equal("Treasure map", Label(cove, "open/name"));
        // No map held: the bay can only be got.
        Assert.Equal("0/1", Label(cove, "open/num"));
        Assert.True(cove.Find("open/get").gameObject.activeSelf);
        Assert.False(cove.Find("open/go").gameObject.activeSelf);
        CloseToTheMainScreen(bay);
    }

    [Fact]
    public void FirstCharge_ShowsItsAwards_AndBuyingDiamondsAnswersUnpaid_NothingGiven()
    {
        Tap(Main, "first_charge", () => Visible("FirstExchangeAwardPanel"));
        Panel awards = PanelOf("FirstExchangeAwardPanel");
        Assert.Equal("Healing potion", Text(awards, "award_0/name"));
        Assert.Equal("Iron ore", Text(awards, "award_1/name"));
        Assert.False(awards.WidgetObject("award_2").activeSelf);

        // Nothing charged yet: the go button opens the diamonds' shop the server offers.
        Tap(awards, "go", () => Visible("RechargePanel"));
        Panel shop = PanelOf("RechargePanel");
        Transform product = Rows(shop, "grid").Find(row => Label(row, "cnt") == "60");
        Assert.Equal("$0.99", Label(product, "price"));
        Assert.Equal("+30", Label(Rows(shop, "grid").Find(row => Label(row, "cnt") == "300"), "add"));

        // The billing stand-in answers unpaid: the order is cancelled with the server and nothing is given (nor the
        // first charge's potions).
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        UICamera.Notify(product.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => sent_.Contains((int)MessageID.MSG_CS_DiamondStoreBuyCancel), 150));
        Assert.Contains(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == "The payment did not go through");
        Assert.Contains((int)MessageID.MSG_CS_DiamondStoreBuyOrder, sent_);
        // The cancel's answer takes the loading circle the purchase raised down.
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel"), 150));
        Program.RunUntil(() => false, 30);
        Assert.Equal(potions, ItemManager.Instance.GetPropItemCountByID(1001));
        Assert.True(awards.WidgetObject("go").activeSelf);
        Tap(shop, "close", () => !Visible("RechargePanel"));
        CloseToTheMainScreen(awards, "close");
    }

    [Fact]
    public void FirstRecharge_ShowsItsTiers_AndItsChargeOpensTheDiamondsShopWhileTheActivityIsOpen()
    {
        Tap(Main, "first_recharge", () => Visible("FirstRechargePanel"));
        Panel recharge = PanelOf("FirstRechargePanel");
        Assert.Equal("Charge 6 in all", Text(recharge, "tiers/tier_0/title"));
        Assert.Equal("Charge 30 in all", Text(recharge, "tiers/tier_1/title"));
        Assert.True(recharge.WidgetObject("tiers/tier_0/charge").activeSelf);
        Assert.False(recharge.WidgetObject("tiers/tier_0/get").activeSelf);

        // The server's first recharge is open: its charge opens the diamonds' shop.
        // A frame on, as a player's tap comes once the screen is up (its tiers hang their buttons' handlers in Start).
        Program.RunUntil(() => false, 1);
        Tap(recharge, "tiers/tier_0/charge", () => Visible("RechargePanel"));
        Assert.False(Noticed("This cannot be bought now"));
        Tap(PanelOf("RechargePanel"), "close", () => !Visible("RechargePanel"));
        CloseToTheMainScreen(recharge);
    }

    [Fact]
    public void OpeningPackage_ShowsTheActivityTheServerSent()
    {
        Tap(Main, "open_service_package", () => Visible("SingleActivityPanel"));
        Panel package = PanelOf("SingleActivityPanel");
        Assert.Equal("Opening package", Text(package, "name"));
        Assert.True(package.WidgetObject("default").activeSelf);
        CloseToTheMainScreen(package);
    }

    [Fact]
    public void BeginnerTask_ShowsTodaysMissions_ADoneOnesAwardIsClaimed_AndTheFinalAwardWaitsForDaySeven()
    {
        // Day 1 of the character: the icon shows, with the time the days turn.
        Assert.True(Main.WidgetObject("beginner_task").activeSelf);
        Assert.StartsWith("Refreshes daily at ", Text(Main, "beginner_task/time"));
        Tap(Main, "beginner_task", () => Visible("OpenServiceTaskPanel") && Rows(PanelOf("OpenServiceTaskPanel"), "list/grid").Count == 2);
        Panel task = PanelOf("OpenServiceTaskPanel");
        Assert.True(task.WidgetObject("tabs/day_1/yellow").activeSelf);
        Assert.Equal("Day 2", Text(task, "tabs/day_2/green"));
        Assert.Equal("Today's missions", Text(task, "tab_desc"));
        Assert.Equal("0/2", Text(task, "final/count"));
        // Entered once: the log-in is done, three log-ins are not.
        Transform logIn = Rows(task, "list/grid").Find(row => Label(row, "name") == "Log in");
        Assert.Equal("(1/1)", Label(logIn, "progress"));
        Assert.True(logIn.Find("get").gameObject.activeSelf);
        Transform thrice = Rows(task, "list/grid").Find(row => Label(row, "name") == "Log in three times");
        Assert.Equal("(1/3)", Label(thrice, "progress"));
        Assert.False(thrice.Find("get").gameObject.activeSelf);

        // The award for all missions, before any is claimed: refused.
        Tap(task, "final/get_gray", () => Noticed("No mission is done yet"));

        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        UICamera.Notify(logIn.Find("get").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Text(task, "final/count") == "1/2", 150));
        logIn = Rows(task, "list/grid").Find(row => Label(row, "name") == "Log in");
        Assert.True(logIn.Find("got").gameObject.activeSelf);
        Assert.False(logIn.Find("get").gameObject.activeSelf);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));

        // A mission claimed, but not day 7: still refused.
        Tap(task, "final/get_gray", () => Noticed("The final award opens on day 7"));
        CloseToTheMainScreen(task, "close");
    }
}
