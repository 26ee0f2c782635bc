/*
 * Opens the town's buildings through TapBuilding and checks the panels they bring up against the
 * activities and draw data the server sends. Rows are tapped with UICamera.Notify on the row's
 * object. Program.RunUntil then pumps the game until a condition holds or the limit given as its
 * second argument runs out, and its result is asserted. The two summons tests share the path from
 * the draw list to CallHeroPanel. One follows a paid draw to its dealt card; the other follows a
 * draw the server refuses.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The town's summons, bulletin and activity hall, each tapped as NGUI's camera delivers a tap on its collider.
/// </summary>
public class SummonsActivityTests : MainScreenTests
{
    public SummonsActivityTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Bulletin_ListsItsActivities_AndTheOneTappedShowsItsPage()
    {
        // The bulletin and the activity hall both open ActivityNormalPanel, so the wait also needs
        // its default page active, the page that shows the selected activity.
        TapBuilding(o => o.bulletin, () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").WidgetObject("default").activeSelf);
        Panel bulletin = PanelOf("ActivityNormalPanel");
        // The bulletin's two activities the stand-in sent; the first is open.
        List<Transform> tabs = Rows(bulletin, "tabs/grid");
        // Tab rows come in grid order, and each tab's label sits under toggle/name.
        Assert.Equal(new[] { "Arena rush", "Stage sprint" }, tabs.ConvertAll(t => Label(t, "toggle/name")));
        Assert.Equal("Arena rush", Text(bulletin, "default/name"));

        // Notify sends OnClick straight to the second tab's toggle object, which is the message a
        // camera tap would deliver.
        UICamera.Notify(tabs[1].Find("toggle").gameObject, "OnClick", null);
        // The page text changes on a later frame, so frames are pumped until the name changes
        // instead of being read at once.
        Assert.True(Program.RunUntil(() => Text(bulletin, "default/name") == "Stage sprint", 150));
        Assert.Equal("Clear the most stages this week.", Text(bulletin, "default/table/desc"));
        Assert.Equal("The top ten: 5000 gold", Text(bulletin, "default/table/award_desc"));
        // This activity's page keeps its jump button hidden.
        Assert.False(bulletin.WidgetObject("default/jump").activeSelf);
        CloseToTheMainScreen(bulletin, "close");
    }

    [Fact]
    public void ActivityHall_ListsItsActivities_AndTheOneTappedShowsItsPage()
    {
        // The activity hall uses the same panel with another activity list, so its checks mirror
        // the bulletin test.
        TapBuilding(o => o.aggregate, () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").WidgetObject("default").activeSelf);
        Panel hall = PanelOf("ActivityNormalPanel");
        List<Transform> tabs = Rows(hall, "tabs/grid");
        Assert.Equal(new[] { "Double gold", "Hero trial" }, tabs.ConvertAll(t => Label(t, "toggle/name")));
        Assert.Equal("Double gold", Text(hall, "default/name"));

        UICamera.Notify(tabs[1].Find("toggle").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Text(hall, "default/name") == "Hero trial", 150));
        Assert.Equal("Each hero you summon this week counts.", Text(hall, "default/table/desc"));
        Assert.Equal("Three summons: 100 diamonds", Text(hall, "default/table/award_desc"));
        CloseToTheMainScreen(hall, "close");
    }

    [Fact]
    public void Summons_ListsItsDraw_WhoseOneDrawDealsTheMage()
    {
        // The wait needs exactly one row in the draw list, so it fails if the list arrives empty
        // or doubled.
        TapBuilding(o => o.summons, () => Visible("DrawCallPanel") && Rows(PanelOf("DrawCallPanel"), "list/grid").Count == 1);
        Panel summons = PanelOf("DrawCallPanel");
        // The one draw activity the stand-in sent, its price in gold.
        Transform card = Rows(summons, "list/grid")[0];
        // The card's cost label shows the one-draw price, 200 gold.
        Assert.Equal("200", Label(card, "cost/num"));

        // The draw: the summoning scene, the showcase of its package (the mage) and the draw's prices.
        UICamera.Notify(card.gameObject, "OnClick", null);
        // The hero name fills in after the panel shows, so the wait also needs it non-empty before
        // any text is read.
        Assert.True(Program.RunUntil(() => Visible("CallHeroPanel") && Text(PanelOf("CallHeroPanel"), "content/flip/hero/pane/name") != "", 150));
        Panel draw = PanelOf("CallHeroPanel");
        Assert.Equal("Mage", Text(draw, "content/flip/hero/pane/name"));
        Assert.Equal("A scholar of the old fire.", Text(draw, "content/flip/info/view/desc"));
        // One draw costs 200 and ten draws cost 1800, not ten times 200; the next test overspends
        // that 1800.
        Assert.Equal("X200", Text(draw, "content/draw/one/price"));
        Assert.Equal("X1800", Text(draw, "content/draw/ten/price"));

        // One draw: the stand-in deals the mage, face down until its card is turned.
        Tap(draw, "content/draw/one", () => Visible("CallSuccessPanel") && PanelOf("CallSuccessPanel").WidgetObject("cards/card_0").activeSelf);
        // The draw is sent as an activity command.
        Assert.Contains((int)MessageID.MSG_CS_ActivityCommand, sent_);
        Panel result = PanelOf("CallSuccessPanel");
        // A single draw deals one card, so the second card slot stays hidden.
        Assert.False(result.WidgetObject("cards/card_1").activeSelf);
        // Tapping the card's back turns it, and the front and the box that closes the result
        // appear together.
        Tap(result, "cards/card_0/back/bg", () => result.WidgetObject("cards/card_0/front").activeSelf && result.WidgetObject("box").activeSelf);
        Assert.Equal("Mage", Text(result, "cards/card_0/name"));
        // The dealt mage must now be an active hero of the player, read from the hero manager by
        // ID 3.
        Assert.True(HeroManager.Instance.GetUserHeroByID(3).IsActive);

        // Closing backs out one panel at a time: the result to the draw panel, the draw panel to
        // the list, and the list to the main screen.
        Tap(result, "box", () => !Visible("CallSuccessPanel") && Visible("CallHeroPanel"));
        Tap(draw, "back", () => !Visible("CallHeroPanel") && Visible("DrawCallPanel"));
        CloseToTheMainScreen(summons, "close");
    }

    [Fact]
    public void Summons_TenDrawsPastTheGoldHeld_AreRefusedByTheServer_AndNothingIsDealt()
    {
        TapBuilding(o => o.summons, () => Visible("DrawCallPanel") && Rows(PanelOf("DrawCallPanel"), "list/grid").Count == 1);
        Panel summons = PanelOf("DrawCallPanel");
        // Tapping the only draw row opens its draw panel, the same route as the test above.
        UICamera.Notify(Rows(summons, "list/grid")[0].gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("CallHeroPanel") && Text(PanelOf("CallHeroPanel"), "content/flip/hero/pane/name") != "", 150));
        Panel draw = PanelOf("CallHeroPanel");

        // Ten draws cost 1800 gold, a new character holds 1000: the client asks (it checks only diamonds and items), the
        // stand-in refuses, and the refusal shows on the notice line.
        Tap(draw, "content/draw/ten", () => Array.Exists(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(),
            n => n.label.text.StartsWith("activity command error ret ") && n.label.text.Contains(", id 65, cmd 0,")));
        // The request goes out even though the server will refuse it.
        Assert.Contains((int)MessageID.MSG_CS_ActivityCommand, sent_);
        // A condition that is never true pumps frames for the full limit, giving a late result
        // panel time to appear before the check that it did not.
        Program.RunUntil(() => false, 60);
        Assert.False(Visible("CallSuccessPanel"));
        Assert.True(Visible("CallHeroPanel"));

        Tap(draw, "back", () => !Visible("CallHeroPanel") && Visible("DrawCallPanel"));
        CloseToTheMainScreen(summons, "close");
    }
}
