using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag's multi-sale from the main screen's bag and the equipment screen's decompose, as the game server stand-in
/// answers them, and the tips a tapped widget shows.
/// </summary>
public class BagScreensTests : MainScreenTests
{
    public BagScreensTests(MainScreen start) : base(start)
    {
    }

    static string Gold { get { return UIManager.Instance.moneyPanel.goldLabel.text; } }

    /// <summary>The names of the sale list's rows that show.</summary>
    static List<string> Names(Panel sale)
    {
        return Rows(sale, "props/grid").ConvertAll(r => Label(r, "name_area/name"));
    }

    [Fact]
    public void MultiSale_SellsThePotionsAndTheOresChosen_TheirRowsLeave_AndTheGoldGrowsByTheirPrices()
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        Panel bag = PanelOf("UserBagPanel");
        int gold = int.Parse(Gold);
        Tap(bag, "sale", () => Visible("BagSalePanel"));
        Panel sale = PanelOf("BagSalePanel");
        // The props the records let be sold: the healing potions at 10 gold, the iron ores at 5.
        Assert.Equal(new List<string> { "Healing potion", "Iron ore" }, Names(sale));
        Assert.Equal("0", Text(sale, "gold/value"));
        int price = 0;
        foreach (Transform row in Rows(sale, "props/grid"))
        {
            price += (Label(row, "name_area/name") == "Healing potion" ? 10 : 5) * int.Parse(Label(row, "holder/new_grid_prop_square(Clone)/overlap/label"));
            UICamera.Notify(row.Find("check/btn_check_box(Clone)").gameObject, "OnClick", null);
        }
        Assert.Equal(price.ToString(), Text(sale, "gold/value"));

        // Sold once the player confirms the gold: both rows leave the list, and the money panel shows the gold.
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(sale, "sale", () => popup.Show);
        Assert.Equal("Sell for " + price + " gold?", popup.WidgetObject("plain/text").GetComponentInChildren<UILabel>().text);
        sent_.Clear();
        Tap(popup, "plain/buttons/ok", () => Names(sale).Count == 0);
        Assert.Contains((int)MessageID.MSG_CS_PropItemOper, sent_);
        Assert.True(Program.RunUntil(() => Gold == (gold + price).ToString(), 30), "the gold shown: " + Gold);
        Assert.Equal("0", Text(sale, "gold/value"));

        Tap(sale, "back", () => !Visible("BagSalePanel"));
        Assert.DoesNotContain("Healing potion", Rows(bag, "props/grid").ConvertAll(r => Label(r, "name")));
        CloseToTheMainScreen(bag);
    }

    [Fact]
    public void Tips_TheRankingsTipShowsItsText_AndATapOnItClosesIt()
    {
        Tap(Main, "rank", () => Visible("RankingPanel") && Text(PanelOf("RankingPanel"), "my_rank") != "");
        Panel rank = PanelOf("RankingPanel");
        Tap(rank, "tips", () => Visible("TipsPanel"));
        Panel tips = PanelOf("TipsPanel");
        Assert.Equal("The players by their level", Text(tips, "text"));

        UICamera.Notify(tips.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => !Visible("TipsPanel"), 30));
        CloseToTheMainScreen(rank, "close");
    }

    [Fact]
    public void Decompose_TheNecklaceAddedByOneKey_IsTakenForItsTwoIronOres()
    {
        int ores = ItemManager.Instance.GetPropItemCountByID(1002);
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Tap(equipment, "buttons/bag", () => Visible("NewUserBagPanel"));
        Panel bag = PanelOf("NewUserBagPanel");
        Tap(bag, "tabs/necklace", () => Rows(bag, "list/grid").Count == 1);

        // The equipment bag's decompose: with none chosen it says so; with the plainest rarity ticked in its setting,
        // one-key adds the necklace, worn by no hero.
        Tap(bag, "sale", () => Visible("EquipDecomposePanel"));
        Panel decompose = PanelOf("EquipDecomposePanel");
        Tap(decompose, "decompose", () => Noticed("Choose the equipment to decompose"));
        GameObject setting = decompose.GetComponentInChildren<EquipDecomposeSet>(true).gameObject;
        Tap(decompose, "set", () => setting.activeSelf);
        Program.RunUntil(() => false, 2);
        Tap(decompose, "set_toggles/rarity_0", () => decompose.Widget<UIToggle>("set_toggles/rarity_0").value);
        Tap(decompose, "set_toggles", () => !setting.activeSelf);
        Tap(decompose, "one_key_add", () => decompose.Widget<GridEquipSquare>("slots/00").EquipItemData != null);
        Assert.Equal("Silver necklace", decompose.Widget<GridEquipSquare>("slots/00").EquipItemData.Name);
        Assert.Equal("Decomposed equipment gives back its materials", Text(decompose, "tips"));

        // Decomposed: the necklace leaves the equipment bag, its two iron ores are the player's, and the success's award
        // popup shows them (an award square with the ore's count).
        sent_.Clear();
        Tap(decompose, "decompose", () => Rows(bag, "list/grid").Count == 0 && Visible("RewardControlPanel"));
        Assert.Contains((int)MessageID.MSG_CS_EquipItemOper, sent_);
        Assert.Equal(ores + 2, ItemManager.Instance.GetPropItemCountByID(1002));
        Panel award = PanelOf("RewardControlPanel");
        GridAwardSquare ore = Assert.Single(Array.FindAll(award.WidgetObject("awards").GetComponentsInChildren<GridAwardSquare>(), a => a.gameObject.activeSelf));
        Assert.Equal("2", ore.lb_count_.text);
        Assert.Null(decompose.Widget<GridEquipSquare>("slots/00").EquipItemData);
        Tap(award, "close", () => !Visible("RewardControlPanel"));

        Tap(decompose, "hit_close", () => !Visible("EquipDecomposePanel"));
        Tap(bag, "close", () => !Visible("NewUserBagPanel"));
        CloseToTheMainScreen(equipment);
    }
}
