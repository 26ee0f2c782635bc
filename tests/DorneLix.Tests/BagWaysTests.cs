using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag's exp potion's detail with its way to get it, whose go opens the stage's detail and its challenge the battle;
/// decompose's picker, as the game server stand-in answers them.
/// </summary>
public class BagWaysTests : MainScreenTests
{
    public BagWaysTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The exp potion's detail, opened from its row in the bag: its first way to get it.</summary>
    static Transform TheExpPotionsWay(out Panel bag)
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        bag = PanelOf("UserBagPanel");
        // The bag's list shows three rows at a time: the healing potions, above the exp potion, are sold first.
        if (Text(bag, "props/grid/item0000/name") == "Healing potion")
        {
            Tap(bag, "props/grid/item0000/holder/new_grid_prop_square(Clone)", () => Visible("ItemDetailPanel"));
            Tap(PanelOf("ItemDetailPanel"), "sale", () => !Visible("ItemDetailPanel") && ItemManager.Instance.GetPropItemCountByID(1001) == 0);
        }
        Panel shown = bag;
        Transform row = null;
        Assert.True(Program.RunUntil(() => (row = Rows(shown, "props/grid").Find(r => Label(r, "name") == "Exp potion")) != null, 30));
        UICamera.Notify(row.Find("holder/new_grid_prop_square(Clone)").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("ItemDetailPanel"), 150));
        return Assert.Single(Rows(PanelOf("ItemDetailPanel"), "sources/grid"));
    }

    [Fact]
    public void ItemDetail_TheExpPotion_ListsItsWay()
    {
        Panel bag;
        Transform way = TheExpPotionsWay(out bag);
        Panel detail = PanelOf("ItemDetailPanel");
        Assert.Equal("Prologue, stage 1", Label(way, "way"));
        Assert.True(way.Find("go").gameObject.activeSelf);
        Assert.False(detail.WidgetObject("no_source").activeSelf);
        Tap(detail, "hit_close", () => !Visible("ItemDetailPanel"));
        CloseToTheMainScreen(bag);
    }

    [Fact]
    public void AWaysGo_OpensTheStagesDetail_WhoseChallengeStartsTheBattle()
    {
        Panel bag;
        Transform way = TheExpPotionsWay(out bag);
        UICamera.Notify(way.Find("go").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("StageDetailPanel"), 150));
        Panel stage = PanelOf("StageDetailPanel");
        // The prologue's first stage: its name, its three stars' aims, its exp and gold, no cost.
        Assert.Equal("The Shore", Text(stage, "name"));
        Assert.Equal(3, Array.FindAll(new[] { 0, 1, 2 }, i => stage.WidgetObject("stars/star_" + i).activeSelf && Text(stage, "stars/star_" + i + "/detail") != "").Length);
        Assert.Equal(new[] { "+100", "+100", "+0" }, new[] { Text(stage, "award/exp"), Text(stage, "award/coin"), Text(stage, "cost/num") });
        Assert.Equal("First clear drops", Text(stage, "drops_title"));

        // Its challenge: the line-up, whose start fights the stage.
        Tap(stage, "buttons/challenge", () => Visible("NewSmallLineUpPanel"));
        sent_.Clear();
        Tap(PanelOf("NewSmallLineUpPanel"), "ok", () => BattlefieldManager.Instance.battleHasStarted);
        Assert.Contains((int)MessageID.MSG_CS_ExploreChallenge, sent_);
        Assert.Equal(1001, BattleSceneManager.Instance.BattleStage().TBStage.id);
        BattleTests.AddEffectPools();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));

        // Surrendered, back on the main screen.
        Tap(UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>(), "pause", () => Visible("FightSetPanel"));
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(PanelOf("FightSetPanel"), "abandon", () => popup.Show);
        Tap(popup, "plain/buttons/cancel", () => Visible("StageFailPanel"));
        UICamera.Notify(UIManager.Instance.GetPanel<StageFailPanel>().btn_back, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        Assert.Empty(exceptions_);
    }

    /// <summary>Decompose, from the equipment screen's bag on the necklaces' tab (the one necklace listed); the bag.</summary>
    internal static Panel OpenTheDecompose(Panel equipment, out Panel bag)
    {
        Tap(equipment, "buttons/bag", () => Visible("NewUserBagPanel"));
        Panel shown = PanelOf("NewUserBagPanel");
        Tap(shown, "tabs/necklace", () => Rows(shown, "list/grid").Count == 1);
        Tap(shown, "sale", () => Visible("EquipDecomposePanel"));
        bag = shown;
        return PanelOf("EquipDecomposePanel");
    }

    [Fact]
    public void Decompose_TheNecklaceChosenInThePicker_IsDecomposed()
    {
        int ores = ItemManager.Instance.GetPropItemCountByID(1002);
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Panel bag;
        Panel decompose = OpenTheDecompose(equipment, out bag);

        // An empty slot opens the picker: the necklace, worn by no hero, alone in its first row.
        Tap(decompose, "slots/00", () => Visible("EquipDecomposeMaterialSelectPanel"));
        Panel picker = PanelOf("EquipDecomposeMaterialSelectPanel");
        Assert.Equal("Chosen: 0", Text(picker, "count"));
        EquipDecomposeMaterialItem[] cells = Assert.Single(Rows(picker, "list/grid")).GetComponentsInChildren<EquipDecomposeMaterialItem>();
        Assert.Equal("Silver necklace", cells[0].gridEquip.EquipItemData.Name);
        Assert.All(new[] { 1, 2, 3 }, i => Assert.Null(cells[i].gridEquip.EquipItemData));
        Assert.False(cells[0].equiped.activeSelf);
        UICamera.Notify(cells[0].gridEquip.gameObject, "OnClick", null);
        Assert.True(cells[0].selected.activeSelf);
        Assert.Equal("Chosen: 1", Text(picker, "count"));
        Tap(picker, "ok", () => !Visible("EquipDecomposeMaterialSelectPanel"));
        Assert.Equal("Silver necklace", decompose.Widget<GridEquipSquare>("slots/00").EquipItemData.Name);

        // Decomposed: the necklace leaves the equipment bag and its two iron ores are the player's.
        sent_.Clear();
        Tap(decompose, "decompose", () => Rows(bag, "list/grid").Count == 0 && Visible("RewardControlPanel"));
        Assert.Contains((int)MessageID.MSG_CS_EquipItemOper, sent_);
        Assert.Equal(ores + 2, ItemManager.Instance.GetPropItemCountByID(1002));
        Tap(PanelOf("RewardControlPanel"), "close", () => !Visible("RewardControlPanel"));
        Tap(decompose, "hit_close", () => !Visible("EquipDecomposePanel"));
        Tap(bag, "close", () => !Visible("NewUserBagPanel"));
        CloseToTheMainScreen(equipment);
    }
}
