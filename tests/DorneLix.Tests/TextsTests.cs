using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The screens' refusals from the main screen, each shown with its text from the string table, and the records their
/// buttons look up: the first charge's equipment shown and the beginner task's flash sale.
/// </summary>
public class TextsTests : MainScreenTests
{
    public TextsTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Friends_DeleteWithNoFriend_IsRefusedWithItsNotice()
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        Panel social = PanelOf("SocialContactPanel");
        Tap(social, "friends/delete", () => Noticed("You have no friend to delete"));
        Assert.False(Visible("FriendsDeletePanel"));
        CloseToTheMainScreen(social, "close");
    }

    [Fact]
    public void FirstCharge_TheEquipmentShown_OpensItsDetail()
    {
        Tap(Main, "first_charge", () => Visible("FirstExchangeAwardPanel"));
        Panel awards = PanelOf("FirstExchangeAwardPanel");
        Assert.True(Program.RunUntil(() => Text(awards, "weapon/name") == "[i]Silver necklace[/i]", 300));
        Assert.Equal("[i]Blue[/i]", Text(awards, "weapon/quality"));

        Tap(awards, "weapon", () => Visible("EquipDetailPanel"));
        Panel detail = PanelOf("EquipDetailPanel");
        Assert.Equal("Silver necklace", Text(detail, "name"));
        Assert.Equal("Blue", Text(detail, "quality"));
        // Seen from a link, not held: no strengthen, refine or change.
        Assert.False(detail.WidgetObject("solid").activeSelf);
        Tap(detail, "hit_close", () => !Visible("EquipDetailPanel"));
        CloseToTheMainScreen(awards, "close");
    }

    [Fact]
    public void BeginnerTask_FlashSaleBoughtShortOfDiamonds_IsRefusedWithItsNotice()
    {
        Tap(Main, "beginner_task", () => Visible("OpenServiceTaskPanel"));
        Panel task = PanelOf("OpenServiceTaskPanel");
        Tap(task, "flash_sale", () => Rows(task, "sale_list/grid").Count == 1);
        Transform potions = Rows(task, "sale_list/grid")[0].Find("item_0");
        Assert.Equal("50", Label(potions, "buy/price"));
        // Nothing gives a player diamonds (billing never pays): the 50 are short.
        int held = ItemManager.Instance.GetPropItemCountByID(1001);
        UICamera.Notify(potions.Find("buy").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Noticed("Not enough diamonds"), 150));
        Assert.Contains((int)MessageID.MSG_CS_BuyBeginnerItem, sent_);
        Program.RunUntil(() => false, 30);
        Assert.Equal(held, ItemManager.Instance.GetPropItemCountByID(1001));
        Assert.True(potions.Find("buy").gameObject.activeSelf);
        Assert.False(potions.Find("sold_out").gameObject.activeSelf);
        CloseToTheMainScreen(task, "close");
    }
}
