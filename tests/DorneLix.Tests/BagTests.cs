using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag's item operations, each from the item's detail in the bag opened from the main screen: a sale and a use,
/// answered by the game server stand-in.
/// </summary>
public class BagTests : MainScreenTests
{
    public BagTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The names of the bag's rows that show.</summary>
    static List<string> Rows(Panel bag)
    {
        var rows = new List<string>();
        foreach (Transform row in bag.WidgetObject("props/grid").transform)
        {
            if (row.gameObject.activeSelf) rows.Add(row.Find("name").GetComponent<UILabel>().text);
        }
        return rows;
    }

    static string Gold { get { return UIManager.Instance.moneyPanel.goldLabel.text; } }

    [Fact]
    public void Bag_SellingThePotionStack_TakesItsRowAway_AndTheGoldGrowsByItsPrice()
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        Panel bag = PanelOf("UserBagPanel");
        Assert.Equal("Healing potion", Text(bag, "props/grid/item0000/name"));
        int potions = int.Parse(Text(bag, "props/grid/item0000/holder/new_grid_prop_square(Clone)/overlap/label"));
        int gold = int.Parse(Gold);

        Tap(bag, "props/grid/item0000/holder/new_grid_prop_square(Clone)", () => Visible("ItemDetailPanel"));
        Panel detail = PanelOf("ItemDetailPanel");
        Assert.Equal("10", Text(detail, "price"));
        // The whole stack is sold: its row leaves the bag, and the money panel shows the gold it brought.
        Tap(detail, "sale", () => !Rows(bag).Contains("Healing potion"));
        Assert.Contains((int)MessageID.MSG_CS_PropItemOper, sent_);
        Assert.False(Visible("ItemDetailPanel"));
        Assert.Equal((gold + 10 * potions).ToString(), Gold);
        Assert.Equal(new List<string> { "Iron ore", "Gold pouch", "Exp potion" }, Rows(bag));
        CloseToTheMainScreen(bag);
    }

    [Fact]
    public void Bag_UsingTheGoldPouch_AsksHowMany_TakesThoseAndGivesTheirGold()
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        Panel bag = PanelOf("UserBagPanel");
        string row = "props/grid/item" + Rows(bag).IndexOf("Gold pouch").ToString("D4");
        Assert.Equal("3", Text(bag, row + "/holder/new_grid_prop_square(Clone)/overlap/label"));
        int gold = int.Parse(Gold);

        // A level-1 player may use it: its use asks how many, from one to the three held.
        Tap(bag, row + "/holder/new_grid_prop_square(Clone)", () => Visible("ItemDetailPanel"));
        Panel detail = PanelOf("ItemDetailPanel");
        Assert.False(detail.WidgetObject("use_level").activeSelf);
        // It is not for sale: the detail says so, with no sale button.
        Assert.True(detail.WidgetObject("no_sale").activeSelf);
        Assert.False(detail.WidgetObject("sale").activeSelf);
        Tap(detail, "use", () => Visible("SelectNumPanel"));
        Panel picker = PanelOf("SelectNumPanel");
        Assert.Equal("3", Text(picker, "num"));
        Tap(picker, "add", () => true);
        Assert.Equal("3", Text(picker, "num"));
        Tap(picker, "minus_ten", () => Text(picker, "num") == "1");

        // One opened: two are left, and its 50 gold shows in the money panel.
        Tap(picker, "ok", () => Text(bag, row + "/holder/new_grid_prop_square(Clone)/overlap/label") == "2");
        Assert.Contains((int)MessageID.MSG_CS_PropItemOperByID, sent_);
        Assert.False(Visible("SelectNumPanel"));
        Assert.True(Program.RunUntil(() => Gold == (gold + 50).ToString(), 30), "the gold shown: " + Gold);
        CloseToTheMainScreen(bag);
    }
}
