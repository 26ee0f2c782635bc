using System;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The hero's screen (NewHeroStrengthenPanel), opened on the hero tapped in recruit and in the equipment screen: the
/// hero's name, level and attributes, and its level-up tab's exp potions used on it, as the game server stand-in answers.
/// </summary>
public class HeroTests : MainScreenTests
{
    public HeroTests(MainScreen start) : base(start)
    {
    }

    static string Level(Panel hero) { return Text(hero, "tabs/levelup/level") + " " + Text(hero, "tabs/levelup/progress"); }

    /// <summary>The ranger summoned from recruit with the ten souls a new player holds, and the main screen showing again.</summary>
    internal static void SummonTheRanger()
    {
        Tap(Main, "menu/hero", () => Visible("NewUserHeroPanel"));
        Panel recruit = PanelOf("NewUserHeroPanel");
        Tap(recruit, "list/grid/item0000/item_0", () => Visible("HeroSummonSuccessPanel"));
        Panel summoned = PanelOf("HeroSummonSuccessPanel");
        Assert.True(Program.RunUntil(() => summoned.WidgetObject("center/close").activeSelf, 60));
        Tap(summoned, "center/close", () => !Visible("HeroSummonSuccessPanel"));
        Tap(recruit, "hit_close", () => !Visible("NewUserHeroPanel") && Visible("MainPanel"));
    }

    [Fact]
    public void Recruit_OpensTheSummonedRangersScreen_WhereTheExpPotionsLevelItUp()
    {
        // Stage 1001 won by the skill button first: its 100 exp raise the player to level 2, a level the heroes may reach.
        StageBattleTests.StartTheStage(StageBattleTests.OpenTheMap(0));
        UICamera.Notify(SessionBattlesTests.WinTheStage().obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(() => Program.MainScreenShown() && Visible("UserUpgradeCommonPanel"), 600));
        CloseToTheMainScreen(PanelOf("UserUpgradeCommonPanel"), "close");

        // The ranger summoned from recruit, and recruit opened again, where it is the player's.
        SummonTheRanger();
        Tap(Main, "menu/hero", () => Visible("NewUserHeroPanel"));
        Panel recruit = PanelOf("NewUserHeroPanel");
        Assert.True(recruit.WidgetObject("list/grid/item0000/item_1/idle").activeSelf);

        // Its screen on the level-up tab: its name, level 1 with none of the 100 exp that leave it, its attributes; the
        // two exp potions the player holds.
        Tap(recruit, "list/grid/item0000/item_1", () => Visible("NewHeroStrengthenPanel"));
        Panel hero = PanelOf("NewHeroStrengthenPanel");
        UserHero ranger = HeroManager.Instance.GetUserHeroByID(2);
        Assert.Equal("Ranger", Text(hero, "hero/name"));
        Assert.Equal("LV.1 0/100", Level(hero));
        Assert.Equal(new[] { ranger.GetCombatPower().ToString(), "100", "1000", "10", "100" },
            Array.ConvertAll(new[] { "power", "attack", "hp", "defence", "speed" }, a => Text(hero, "attrs/origins/" + a)));
        ConsumableItem potion = hero.WidgetObject("items/grid").GetComponentsInChildren<ConsumableItem>()[0];
        Assert.Equal(4411001, potion.id);
        Assert.Equal("2", potion.num.text);

        // Both used (60 exp each): the server takes them and raises the ranger's exp, the level's 100 spent to reach
        // level 2 (the player's level, which a hero's can't pass).
        Tap(hero, "items/button", () => ItemManager.Instance.GetPropItemCountByID(4411001) == 0 && ranger.Level == 2);
        Assert.Contains((int)MessageID.MSG_CS_ExpUse, sent_);
        Assert.True(Program.RunUntil(() => Level(hero) == "LV.2 20/200", 30), Level(hero));
        Assert.Equal("0", potion.num.text);

        // The player's own hero chosen in the list: a press on the spent potion starts no use, nothing is sent.
        GridHeroSquare own = Array.Find(hero.WidgetObject("heroes/list/content").GetComponentsInChildren<GridHeroSquare>(), s => s.hero.HeroId == 1);
        UICamera.Notify(own.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Level(hero) == "LV.1 0/100", 30));
        Assert.True(potion.clickForMore.activeSelf);
        UICamera.Notify(potion.gameObject, "OnPress", true);
        Program.RunUntil(() => false, 30);
        UICamera.Notify(potion.gameObject, "OnPress", false);
        Assert.False(Program.RunUntil(() => sent_.Contains((int)MessageID.MSG_CS_PropItemOperByID) || Level(hero) != "LV.1 0/100", 30));
        Assert.Single(sent_.FindAll(id => id == (int)MessageID.MSG_CS_ExpUse));
        CloseToTheMainScreen(hero, "close");
    }

    [Fact]
    public void Equipment_TheLineUpsHeroTapped_OpensItsScreen()
    {
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel"), 150));
        Tap(equipment, "heroes/hero_0/hero/new_grid_hero_square(Clone)", () => Visible("NewHeroStrengthenPanel"));
        Panel hero = PanelOf("NewHeroStrengthenPanel");
        UserHero main = HeroManager.Instance.GetUserHeroByID(1);
        Assert.Equal(main.Name, Text(hero, "hero/name"));
        Assert.Equal("LV.1 0/100", Level(hero));
        Assert.Equal(main.GetCombatPower().ToString(), Text(hero, "attrs/origins/power"));
        Tap(hero, "close", () => !Visible("NewHeroStrengthenPanel"));
        Assert.True(Visible("NewHeroOnLineManagerPanel"));
        CloseToTheMainScreen(equipment);
    }
}
