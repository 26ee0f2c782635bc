using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The equipment screen's decompose, as the game server stand-in answers it, and the tips a tapped widget shows.
/// </summary>
public class BagScreensTests : MainScreenTests
{
    public BagScreensTests(MainScreen start) : base(start)
    {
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

        // Decomposed: the necklace leaves the equipment bag, and its two iron ores are the player's.
        sent_.Clear();
        Tap(decompose, "decompose", () => Rows(bag, "list/grid").Count == 0);
        Assert.Contains((int)MessageID.MSG_CS_EquipItemOper, sent_);
        Assert.Equal(ores + 2, ItemManager.Instance.GetPropItemCountByID(1002));

        Tap(decompose, "hit_close", () => !Visible("EquipDecomposePanel"));
        Tap(bag, "close", () => !Visible("NewUserBagPanel"));
        CloseToTheMainScreen(equipment);
    }
}
