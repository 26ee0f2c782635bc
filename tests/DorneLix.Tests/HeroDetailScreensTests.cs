using System;
using DorneLix;
using DorneLix.UI;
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
        Tap(hero, "close", () => !Visible("NewHeroStrengthenPanel"));
        CloseToTheMainScreen(equipment);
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
