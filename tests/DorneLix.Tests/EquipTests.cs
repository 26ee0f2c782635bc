using System;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The equipment screen's gear, tapped from the main menu's equipment button: the necklace a new character holds worn
/// from its empty slot, and strengthened from its detail, as the game server stand-in answers.
/// </summary>
public class EquipTests : MainScreenTests
{
    public EquipTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Equipment_TheNecklaceIsWornFromItsEmptySlot_StrengthenedOnce_AndAStrengthenPastTheGoldHeldIsRefused()
    {
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel"), 150));
        NewHeroOnlineEquipItem slot = Array.Find(equipment.WidgetObject("heroes/hero_0/equips").GetComponentsInChildren<NewHeroOnlineEquipItem>(),
            s => s.equipOnLineIndex == (int)table.EquipItemType.NECKLACE);
        Assert.True(slot.add.activeSelf);

        // The empty slot: the gear of its type, the necklace, not worn yet.
        UICamera.Notify(slot.gridEquip.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewOnLineHeroEquipSelectPanel") && Rows(PanelOf("NewOnLineHeroEquipSelectPanel"), "list/grid").Count == 1, 150));
        Transform necklace = Rows(PanelOf("NewOnLineHeroEquipSelectPanel"), "list/grid")[0];
        Assert.Equal("Silver necklace", Label(necklace, "name"));
        Assert.Equal("Lv:0", Label(necklace, "level"));
        Assert.False(necklace.Find("worn").gameObject.activeSelf);

        // Chosen: the line-up with it goes to the server, whose answer closes the choice; the slot shows it.
        sent_.Clear();
        UICamera.Notify(necklace.Find("choose").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => !Visible("NewOnLineHeroEquipSelectPanel") && !slot.add.activeSelf, 150));
        Assert.Contains((int)MessageID.MSG_CS_LineUp_Set, sent_);
        Assert.True(Noticed("Strengthen the equipment to raise its power"));
        Assert.Equal("LV0", slot.gridEquip.itemLevel.text);

        // The worn necklace's detail, on its strengthen function.
        UICamera.Notify(slot.gridEquip.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewEquipDetailPanel"), 150));
        Panel detail = PanelOf("NewEquipDetailPanel");
        Assert.Equal("Silver necklace", Text(detail, "name"));
        // Its health as the code reckons it at level 0 (level 1 gives the rule's 50, each level 10 more).
        Assert.Equal("40", Text(detail, "attrs/basic/health/value"));
        Tap(detail, "func", () => Visible("EquipSolidPanel"));
        Panel solid = PanelOf("EquipSolidPanel");
        Assert.Equal("Lv.0", Text(solid, "level/now"));
        Assert.Equal("Lv.1", Text(solid, "level/next"));
        Assert.Equal("100", Text(solid, "cost/gold"));
        string gold = Text(UIManager.Instance.moneyPanel, "gold/label");

        // Strengthened once: its gold taken.
        sent_.Clear();
        Tap(solid, "strengthen", () => Text(solid, "level/now") == "Lv.1");
        Assert.Contains((int)MessageID.MSG_CS_EquipItemOper, sent_);
        Assert.Equal("Lv.2", Text(solid, "level/next"));
        Assert.Equal("2000", Text(solid, "cost/gold"));
        Assert.Equal((int.Parse(gold) - 100).ToString(), Text(UIManager.Instance.moneyPanel, "gold/label"));

        // The next level costs more gold than the player holds: the server refuses it.
        Tap(solid, "strengthen", () => Noticed("Not enough gold"));
        Program.RunUntil(() => false, 30);
        Assert.Equal("Lv.1", Text(solid, "level/now"));
        Assert.Equal((int.Parse(gold) - 100).ToString(), Text(UIManager.Instance.moneyPanel, "gold/label"));

        Tap(solid, "hit_close", () => !Visible("EquipSolidPanel"));
        Tap(detail, "close", () => !Visible("NewEquipDetailPanel"));
        CloseToTheMainScreen(equipment);
    }
}
