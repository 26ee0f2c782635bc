using System;
using DorneLix;
using DorneLix.UI;
using DorneLix.UI.DuelPrepare;
using UnityEngine;
using Xunit;

/// <summary>
/// The hero's screen's exp potion held down and fed to the hero, as the game server stand-in answers its item operation;
/// the hero detail screens and the screen of the ways to get an item, opened from their entries.
/// </summary>
public class HeroDetailScreensTests : MainScreenTests
{
    public HeroDetailScreensTests(MainScreen start) : base(start)
    {
    }

    static string Level(Panel hero) { return Text(hero, "tabs/levelup/level") + " " + Text(hero, "tabs/levelup/progress"); }

    /// <summary>The main hero's screen, opened from the equipment's line-up.</summary>
    Panel OpenTheMainHerosScreen(out Panel equipment)
    {
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        equipment = PanelOf("NewHeroOnLineManagerPanel");
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel"), 150));
        Tap(equipment, "heroes/hero_0/hero/new_grid_hero_square(Clone)", () => Visible("NewHeroStrengthenPanel"));
        return PanelOf("NewHeroStrengthenPanel");
    }

    /// <summary>The ways to get an item none of which is held, opened by the button tapped: its first way.</summary>
    static Transform TheWayToGet(GameObject button, string item)
    {
        UICamera.Notify(button, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NeedNotEnoughPanel"), 150));
        Panel ways = PanelOf("NeedNotEnoughPanel");
        Assert.Equal(new[] { item, "0" }, new[] { Text(ways, "name"), Text(ways, "count") });
        return Rows(ways, "ways/grid")[0];
    }

    [Fact]
    public void HeroScreen_AHeldExpPotion_FeedsTheHeroForGood()
    {
        Panel equipment;
        Panel hero = OpenTheMainHerosScreen(out equipment);
        Assert.Equal("LV.1 0/100", Level(hero));
        ConsumableItem potion = hero.WidgetObject("items/grid").GetComponentsInChildren<ConsumableItem>()[0];
        Assert.Equal("2", potion.num.text);

        // Held until one potion is taken, then let go: its 60 exp shown at once, and sent as the item's use on the hero.
        UICamera.Notify(potion.gameObject, "OnPress", true);
        Assert.True(Program.RunUntil(() => potion.num.text == "1", 10));
        UICamera.Notify(potion.gameObject, "OnPress", false);
        Assert.True(Program.RunUntil(() => Level(hero) == "LV.1 60/100", 30), Level(hero));
        UserHero main = HeroManager.Instance.GetUserHeroByID(1);
        Assert.True(Program.RunUntil(() => sent_.Contains((int)MessageID.MSG_CS_PropItemOperByID)
            && ItemManager.Instance.GetPropItemCountByID(4411001) == 1 && main.RawInfo.exp == 60, 60));
        Tap(hero, "close", () => !Visible("NewHeroStrengthenPanel"));
        CloseToTheMainScreen(equipment);

        // Opened again: the hero's exp and the potion left are the server's.
        hero = OpenTheMainHerosScreen(out equipment);
        potion = hero.WidgetObject("items/grid").GetComponentsInChildren<ConsumableItem>()[0];
        Assert.True(Program.RunUntil(() => Level(hero) == "LV.1 60/100", 30), Level(hero));
        Assert.Equal("1", potion.num.text);

        // The last one held and spent: its '+' shows the potion and its way to get it, the prologue's first stage, open.
        UICamera.Notify(potion.gameObject, "OnPress", true);
        Assert.True(Program.RunUntil(() => potion.num.text == "0", 10));
        UICamera.Notify(potion.gameObject, "OnPress", false);
        Assert.True(Program.RunUntil(() => ItemManager.Instance.GetPropItemCountByID(4411001) == 0 && potion.clickForMore.activeSelf, 60));
        Transform way = TheWayToGet(potion.clickForMore, "Exp potion");
        Assert.Equal("Prologue, stage 1", Label(way, "way"));
        Assert.True(way.Find("go").gameObject.activeSelf);
        Tap(PanelOf("NeedNotEnoughPanel"), "hit_close", () => !Visible("NeedNotEnoughPanel"));
        Tap(hero, "close", () => !Visible("NewHeroStrengthenPanel"));
        CloseToTheMainScreen(equipment);
    }

    [Fact]
    public void TreasureBay_GetWithNoFragment_ListsTheFragmentsWay()
    {
        Tap(Main, "treasure_bay", () => Visible("BayPreviewPanel"));
        Panel bay = PanelOf("BayPreviewPanel");
        // Its way, the prologue's second stage, greyed and not open before the first is won.
        Transform way = TheWayToGet(Rows(bay, "list/grid")[0].Find("open/get").gameObject, "Treasure map fragment");
        Assert.Equal("Prologue, stage 2", Label(way, "way_gray"));
        Assert.True(way.Find("not_open").gameObject.activeSelf);
        Assert.False(way.Find("go").gameObject.activeSelf);
        Tap(PanelOf("NeedNotEnoughPanel"), "hit_close", () => !Visible("NeedNotEnoughPanel"));
        CloseToTheMainScreen(bay);
    }

    [Fact]
    public void Recruit_TheMainHero_OpensItsScreen()
    {
        Tap(Main, "menu/hero", () => Visible("NewUserHeroPanel"));
        Panel recruit = PanelOf("NewUserHeroPanel");
        NewUserHeroItem main = Array.Find(recruit.GetComponentsInChildren<NewUserHeroItem>(), h => h.userHeroAdapter != null && h.userHeroAdapter.heroId == 1);
        UICamera.Notify(main.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewHeroStrengthenPanel"), 150));
        Panel hero = PanelOf("NewHeroStrengthenPanel");
        Assert.Equal(HeroManager.Instance.GetUserHeroByID(1).Name, Text(hero, "hero/name"));
        Tap(hero, "close", () => !Visible("NewHeroStrengthenPanel"));
        CloseToTheMainScreen(recruit);
    }

    [Fact]
    public void Summons_TheHeroPreview_ListsTheDrawsHeroes()
    {
        TapBuilding(o => o.summons, () => Visible("DrawCallPanel") && Rows(PanelOf("DrawCallPanel"), "list/grid").Count == 1);
        Panel summons = PanelOf("DrawCallPanel");
        UICamera.Notify(Rows(summons, "list/grid")[0].gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("CallHeroPanel") && Text(PanelOf("CallHeroPanel"), "content/flip/hero/pane/name") != "", 150));
        Panel draw = PanelOf("CallHeroPanel");
        Tap(draw, "content/hero_preview", () => Visible("HeroesSpectrumPanel"));
        Panel preview = PanelOf("HeroesSpectrumPanel");
        // The draw's package: the mage alone, in its rarity's tab.
        Transform row = Rows(preview, "list/grid")[0];
        Assert.Equal("Mage", Label(row, "cell_0/name"));
        Assert.False(row.Find("cell_1").gameObject.activeSelf);
        Assert.False(preview.WidgetObject("switch").activeSelf);
        Tap(preview, "close", () => !Visible("HeroesSpectrumPanel"));

        // The showcase's hero figure: the mage's detail, a hero the player does not hold.
        Tap(draw, "content/flip/people", () => Visible("NewHeroDetailPanel"));
        Assert.Equal("Mage", Text(PanelOf("NewHeroDetailPanel"), "hero/name"));
        Tap(PanelOf("NewHeroDetailPanel"), "close", () => !Visible("NewHeroDetailPanel"));
        // The draw's cost square: gold, a new character's 1000 held.
        UICamera.Notify(draw.WidgetObject("content/draw/cost_item").GetComponentInChildren<GridAwardSquare>().gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NeedNotEnoughPanel"), 150));
        Assert.Equal(new[] { "Gold", "1000" }, new[] { Text(PanelOf("NeedNotEnoughPanel"), "name"), Text(PanelOf("NeedNotEnoughPanel"), "count") });
        Tap(PanelOf("NeedNotEnoughPanel"), "hit_close", () => !Visible("NeedNotEnoughPanel"));
        Tap(draw, "back", () => !Visible("CallHeroPanel") && Visible("DrawCallPanel"));
        CloseToTheMainScreen(summons, "close");
    }

    [Fact]
    public void Arena_TheDuelsLineUpsHero_OpensItsDetail()
    {
        TapBuilding(o => o.arena, () => Visible("ArenaPanel") && Text(PanelOf("ArenaPanel"), "rivals/name") != "");
        Panel arena = PanelOf("ArenaPanel");
        Tap(arena, "challenge", () => Visible("DuelPreparePanel"));
        Panel duel = PanelOf("DuelPreparePanel");
        GridDuelHero mine = null;
        Assert.True(Program.RunUntil(() => (mine = duel.WidgetObject("mine/pos_0").GetComponentInChildren<GridDuelHero>()) != null, 60));

        // The player's hero in the line-up: its name, the line-up's power and attributes, the line-up's heroes.
        UICamera.Notify(mine.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("NewHeroOnLineDetailPanel"), 150));
        Panel detail = PanelOf("NewHeroOnLineDetailPanel");
        UserHero main = HeroManager.Instance.GetUserHeroByID(1);
        Assert.Equal(main.Name, Text(detail, "hero/name"));
        Assert.Equal(new[] { "1000", "100", "10" }, Array.ConvertAll(new[] { 0, 1, 2 }, i => Text(detail, "attrs/attr_" + i + "/num")));
        Assert.Equal(main, detail.WidgetObject("heroes").GetComponentsInChildren<GridHeroSquare>()[0].hero);

        // Its detail button opens the hero's detail over it.
        Tap(detail, "hero/detail", () => Visible("NewHeroDetailPanel"));
        Tap(PanelOf("NewHeroDetailPanel"), "close", () => !Visible("NewHeroDetailPanel"));
        // Its upgrade button opens the hero's screen on it.
        Tap(detail, "hero/upgrade", () => Visible("NewHeroStrengthenPanel"));
        Assert.Equal(main.Name, Text(PanelOf("NewHeroStrengthenPanel"), "hero/name"));
        Tap(PanelOf("NewHeroStrengthenPanel"), "close", () => !Visible("NewHeroStrengthenPanel"));
        Tap(detail, "close", () => !Visible("NewHeroOnLineDetailPanel"));
        Tap(duel, "back", () => !Visible("DuelPreparePanel") && Visible("ArenaPanel"));
        CloseToTheMainScreen(arena, "close");
    }
    [Fact]
    public void Recruit_TheSummonedHerosListButton_OpensItsDetail()
    {
        Tap(Main, "menu/hero", () => Visible("NewUserHeroPanel"));
        Panel recruit = PanelOf("NewUserHeroPanel");
        Tap(recruit, "list/grid/item0000/item_0", () => Visible("HeroSummonSuccessPanel"));
        Panel summoned = PanelOf("HeroSummonSuccessPanel");
        Assert.True(Program.RunUntil(() => summoned.WidgetObject("center/hero_list").activeSelf, 60));

        // The ranger's detail: its name, power and attributes, its skill and story as its record says.
        Tap(summoned, "center/hero_list", () => Visible("NewHeroDetailPanel"));
        Panel detail = PanelOf("NewHeroDetailPanel");
        UserHero ranger = HeroManager.Instance.GetUserHeroByID(2);
        Assert.Equal("Ranger", Text(detail, "hero/name"));
        Assert.EndsWith(ranger.GetCombatPower().ToString(), Text(detail, "info/table/attrs/power"));
        Assert.Equal(new[] { "1000", "100", "10" },
            Array.ConvertAll(new[] { 0, 1, 2 }, i => Text(detail, "info/table/attrs/attr_" + i + "/num")));
        Assert.False(detail.WidgetObject("buttons/solid").activeSelf);
        Tap(detail, "close", () => !Visible("NewHeroDetailPanel"));
        Assert.True(Visible("HeroSummonSuccessPanel"));
        Tap(summoned, "center/close", () => !Visible("HeroSummonSuccessPanel"));
        CloseToTheMainScreen(recruit);
    }
}
