using System;
using DorneLix;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The equipment screen's other buttons, tapped from the main menu's equipment button: a hero's strengthen all and the
/// worn necklace's wake, as the game server stand-in answers them.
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

    [Fact]
    public void Equipment_TheNecklacesWake_IsAnsweredAndRefused_AndTheConnectionStays()
    {
        NewHeroOnlineEquipItem slot = OpenTheEquipmentWithTheNecklaceWorn();
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        UICamera.Notify(slot.gridEquip.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewEquipDetailPanel"), 150));
        Panel detail = PanelOf("NewEquipDetailPanel");
        Tap(detail, "tabs/wake", () => true);

        // The necklace has no wake: the server refuses it, the loading circle goes and the client stays connected.
        sent_.Clear();
        Tap(detail, "func", () => sent_.Contains((int)MessageID.MSG_CS_EquipItemOper) && !Visible("CirclePanel"));
        Program.RunUntil(() => false, 60);
        Assert.True(NetworkManager.Instance.connection.Connected);
        Assert.False(Visible("CirclePanel"));

        Tap(detail, "close", () => !Visible("NewEquipDetailPanel"));
        CloseToTheMainScreen(equipment);
    }
}
