using System;
using DorneLix;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The equipment screen's other buttons, tapped from the main menu's equipment button: a hero's strengthen all, the
/// worn necklace's wake and refine, and the equipment bag (its decompose's picker shading the worn necklace), as the game
/// server stand-in answers them.
/// </summary>
public class EquipScreensTests : MainScreenTests
{
    public EquipScreensTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The equipment screen opened, with the necklace worn in the first place's necklace slot; that slot.</summary>
    NewHeroOnlineEquipItem OpenTheEquipmentWithTheNecklaceWorn()
    {
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel"), 150));
        NewHeroOnlineEquipItem slot = Array.Find(PanelOf("NewHeroOnLineManagerPanel").WidgetObject("heroes/hero_0/equips").GetComponentsInChildren<NewHeroOnlineEquipItem>(),
            s => s.equipOnLineIndex == (int)table.EquipItemType.NECKLACE);
        if (slot.add.activeSelf)
        {
            UICamera.Notify(slot.gridEquip.gameObject, "OnClick", null);
            Assert.True(Program.RunUntil(() => Visible("NewOnLineHeroEquipSelectPanel") && Rows(PanelOf("NewOnLineHeroEquipSelectPanel"), "list/grid").Count == 1, 150));
            UICamera.Notify(Rows(PanelOf("NewOnLineHeroEquipSelectPanel"), "list/grid")[0].Find("choose").gameObject, "OnClick", null);
            Assert.True(Program.RunUntil(() => !Visible("NewOnLineHeroEquipSelectPanel") && !slot.add.activeSelf, 150));
        }
        return slot;
    }

    static string Gold { get { return UIManager.Instance.moneyPanel.goldLabel.text; } }

    [Fact]
    public void Equipment_StrengthenAll_RaisesTheWornNecklaceAsFarAsTheGoldGoes_ThenIsRefused()
    {
        NewHeroOnlineEquipItem slot = OpenTheEquipmentWithTheNecklaceWorn();
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Assert.Equal("LV0", slot.gridEquip.itemLevel.text);
        int gold = int.Parse(Gold);

        // Level 1 costs 100 gold, level 2 more than is left: the necklace rises one level, as its detail shows.
        sent_.Clear();
        Tap(equipment, "heroes/hero_0/strengthen", () => Gold == (gold - 100).ToString());
        Assert.Contains((int)MessageID.MSG_CS_EquipItemOper, sent_);
        Assert.Equal("LV1", NecklaceLevel(slot));

        // Nothing more can be paid for: refused with the client's notice, the level and gold as they were.
        Tap(equipment, "heroes/hero_0/strengthen", () => Noticed("Not enough gold"));
        Program.RunUntil(() => false, 30);
        Assert.Equal("LV1", NecklaceLevel(slot));
        Assert.Equal((gold - 100).ToString(), Gold);
        CloseToTheMainScreen(equipment);
    }

    /// <summary>The detail of the equipment worn in the slot, opened by a tap on it.</summary>
    static Panel OpenTheDetail(NewHeroOnlineEquipItem slot)
    {
        UICamera.Notify(slot.gridEquip.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewEquipDetailPanel"), 150));
        return PanelOf("NewEquipDetailPanel");
    }

    /// <summary>The level the worn necklace's detail shows, the detail opened from its slot and closed again.</summary>
    static string NecklaceLevel(NewHeroOnlineEquipItem slot)
    {
        Panel detail = OpenTheDetail(slot);
        string level = Text(detail, "equip/new_grid_equip_square(Clone)/level");
        Tap(detail, "close", () => !Visible("NewEquipDetailPanel"));
        return level;
    }

    [Fact]
    public void Equipment_TheDetailsFunctionButtonNamesEachTab_AndTheWakeIsRefusedWithTheConnectionKept()
    {
        NewHeroOnlineEquipItem slot = OpenTheEquipmentWithTheNecklaceWorn();
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Panel detail = OpenTheDetail(slot);
        // The function button names the chosen tab's function.
        Assert.Equal("Strengthen", Text(detail, "func/label"));
        Tap(detail, "tabs/refine", () => Text(detail, "func/label") == "Refine");
        Tap(detail, "tabs/wake", () => Text(detail, "func/label") == "Wake");

        // The necklace has no wake: the server refuses it, the loading circle goes and the client stays connected.
        sent_.Clear();
        Tap(detail, "func", () => sent_.Contains((int)MessageID.MSG_CS_EquipItemOper) && !Visible("CirclePanel"));
        Program.RunUntil(() => false, 60);
        Assert.True(NetworkManager.Instance.connection.Connected);
        Assert.False(Visible("CirclePanel"));

        Tap(detail, "close", () => !Visible("NewEquipDetailPanel"));
        CloseToTheMainScreen(equipment);
    }

    [Fact]
    public void Equipment_TheNecklacesRefineOpensFromItsDetail_AndIsRefusedWithTheNoticeWhileItHoldsNoRefineValue()
    {
        NewHeroOnlineEquipItem slot = OpenTheEquipmentWithTheNecklaceWorn();
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Panel detail = OpenTheDetail(slot);
        Tap(detail, "tabs/refine", () => Text(detail, "func/label") == "Refine");
        Tap(detail, "func", () => Visible("EquipRefinePanel"));
        Panel refine = PanelOf("EquipRefinePanel");
        Assert.Equal("Silver necklace", Text(refine, "item/name"));
        Assert.Equal("Refine Lv.0", Text(refine, "level/now"));
        Assert.Equal("Refine Lv.1", Text(refine, "level/next"));
        Assert.Equal("Materials: 0", Text(refine, "cost/materials"));

        // Its next level costs 100 refine value, of which the necklace holds none: the server refuses with the client's
        // notice, the level stays and the client stays connected.
        sent_.Clear();
        Tap(refine, "refine", () => Noticed("Add materials to refine"));
        Assert.Contains((int)MessageID.MSG_CS_EquipItemOper, sent_);
        Assert.Equal("Refine Lv.0", Text(refine, "level/now"));
        Assert.True(NetworkManager.Instance.connection.Connected);

        Tap(refine, "hit_close", () => !Visible("EquipRefinePanel"));
        Tap(detail, "close", () => !Visible("NewEquipDetailPanel"));
        CloseToTheMainScreen(equipment);
    }

    [Fact]
    public void Decompose_TheWornNecklace_IsShadedInThePicker()
    {
        OpenTheEquipmentWithTheNecklaceWorn();
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Panel bag;
        Panel decompose = BagWaysTests.OpenTheDecompose(equipment, out bag);
        Tap(decompose, "slots/00", () => Visible("EquipDecomposeMaterialSelectPanel"));
        Panel picker = PanelOf("EquipDecomposeMaterialSelectPanel");
        EquipDecomposeMaterialItem cell = Assert.Single(Rows(picker, "list/grid")).GetComponentsInChildren<EquipDecomposeMaterialItem>()[0];
        Assert.Equal("Silver necklace", cell.gridEquip.EquipItemData.Name);
        Assert.True(cell.equiped.activeSelf && cell.black.activeSelf);
        Tap(picker, "ok", () => !Visible("EquipDecomposeMaterialSelectPanel"));
        Tap(decompose, "hit_close", () => !Visible("EquipDecomposePanel"));
        Tap(bag, "close", () => !Visible("NewUserBagPanel"));
        CloseToTheMainScreen(equipment);
    }

    [Fact]
    public void EquipmentBag_ListsTheNecklaceOnItsTab_WhoseTapOpensItsDetail()
    {
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Tap(equipment, "buttons/bag", () => Visible("NewUserBagPanel"));
        Panel bag = PanelOf("NewUserBagPanel");
        // It opens on the weapons, of which the player holds none; the necklaces' tab lists the silver necklace.
        Assert.Empty(Rows(bag, "list/grid"));
        Tap(bag, "tabs/necklace", () => Rows(bag, "list/grid").Count == 1);
        Transform row = Rows(bag, "list/grid")[0];
        Assert.Equal("Silver necklace", Label(row, "left/name"));
        Assert.False(row.Find("right").gameObject.activeSelf);

        UICamera.Notify(row.Find("left").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewEquipDetailPanel"), 150));
        Assert.Equal("Silver necklace", Text(PanelOf("NewEquipDetailPanel"), "name"));
        Tap(PanelOf("NewEquipDetailPanel"), "close", () => !Visible("NewEquipDetailPanel"));
        Tap(bag, "close", () => !Visible("NewUserBagPanel"));
        CloseToTheMainScreen(equipment);
    }
}
