using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu's other screens, each from its menu button tapped on the main screen: recruit, equipment, survival
/// skills, raiders and the precious box, each with its first action as the game server stand-in answers it.
/// </summary>
public class MainMenuScreensTests : MainScreenTests
{
    public MainMenuScreensTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Raiders_ListThePlatformsOfTheGuides_AndAPlatformTappedOpensItsPageThroughTheSDK()
    {
        Tap(Main, "menu/raiders", () => Visible("MainRaidersPanel"));
        Panel raiders = PanelOf("MainRaidersPanel");
        Assert.Equal(new[] { "Forum", "Videos", "Wiki (soon)" }, Array.ConvertAll(new[] { "forum", "videos", "wiki" }, p => Text(raiders, "list/" + p + "/name")));
        // The page is opened by the platform SDK, which has no browser here.
        var logged = new List<string>();
        Application.LogCallback onLog = (condition, stack, type) => logged.Add(condition);
        Application.logMessageReceived += onLog;
        UICamera.Notify(raiders.WidgetObject("list/forum"), "OnClick", null);
        UICamera.Notify(raiders.WidgetObject("list/wiki"), "OnClick", null);
        Application.logMessageReceived -= onLog;
        Assert.Equal(new[] { "SDK open page: no browser", "Jump url is null" }, logged);
        CloseToTheMainScreen(raiders);
    }

    [Fact]
    public void SurvivalSkills_BelowTheirOpenLevel_ShowTheNotOpenScreen()
    {
        // The survival skills open at level 5 (function_config SKILL); the new player is level 1.
        Tap(Main, "menu/survive", () => Visible("MainTipsPanel"));
        Panel tips = PanelOf("MainTipsPanel");
        Assert.Equal("Survival skills", Text(tips, "holder/name"));
        Assert.Equal("Opens at level 5", Text(tips, "holder/open_level"));
        Assert.Equal("Skills that strengthen the whole line-up", Text(tips, "holder/award"));
        Assert.False(Visible("SurvivalSkillsPanel"));
        CloseToTheMainScreen(tips);
    }

    [Fact]
    public void Equipment_ShowsTheLineUpsHeroWithItsEquipmentSlots_TheOtherTabsKeptByTheServer()
    {
        Tap(Main, "menu/equip", () => Visible("NewHeroOnLineManagerPanel"));
        Panel equipment = PanelOf("NewHeroOnLineManagerPanel");
        // The other tabs' line-ups go to the server as the screen opens; its answer takes the wait circle away.
        Assert.Equal(2, sent_.FindAll(id => id == (int)MessageID.MSG_CS_LineUp_Set).Count);
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel"), 150));
        // The main hero (named as the player) in the line-up's first place, with its five equipment slots empty (the player
        // holds no equipment).
        Assert.Equal(HeroManager.Instance.GetUserHeroByID(1).Name, Text(equipment, "heroes/hero_0/name"));
        Assert.True(equipment.WidgetObject("heroes/hero_0/main_bg").activeSelf);
        Assert.Equal("Lv.1", Text(equipment, "heroes/hero_0/hero/new_grid_hero_square(Clone)/level"));
        Transform slots = equipment.WidgetObject("heroes/hero_0/equips").transform;
        Assert.Equal(5, slots.childCount);
        for (int i = 0; i < slots.childCount; i++)
        {
            Assert.True(slots.GetChild(i).Find("add").gameObject.activeSelf);
        }
        // The three other places are empty.
        Assert.False(equipment.WidgetObject("heroes/hero_1/name").activeSelf);
        Assert.False(equipment.Widget<UIButton>("heroes/hero_1/equip_all").isEnabled);
        CloseToTheMainScreen(equipment);
    }

    [Fact]
    public void PreciousBox_ShowsTheBoxesTheServerSent_AndTheUnlockedBoxOpensWithItsAward()
    {
        Tap(Main, "menu/precious_box", () => Visible("PreciousBoxPanel"));
        Panel boxes = PanelOf("PreciousBoxPanel");
        const string root = "roots/root_0/";
        Assert.Equal("Explorer's boxes", Text(boxes, root + "name"));
        // The new player's boxes: an unlocked one, a locked one (the other test's) and two empty places.
        Assert.True(boxes.WidgetObject(root + "boxes/box_0/box/open").activeInHierarchy);
        Assert.Equal("Wooden chest", Text(boxes, root + "boxes/box_0/box/name"));
        Assert.True(boxes.WidgetObject(root + "boxes/box_1/box").activeSelf);
        Assert.True(boxes.WidgetObject(root + "boxes/box_2/none").activeSelf);
        Assert.True(boxes.WidgetObject(root + "boxes/box_3/none").activeSelf);

        // The unlocked box opened: its place empties and its award, three iron ores, is the player's and shows in the
        // award popup (an award square with the ore's icon and its count).
        int ores = ItemManager.Instance.GetPropItemCountByID(1002);
        Tap(boxes, root + "boxes/box_0/box", () => boxes.WidgetObject(root + "boxes/box_0/none").activeSelf && Visible("RewardControlPanel"));
        Assert.Contains((int)MessageID.MSG_CS_AwardBoxOpen, sent_);
        Assert.False(boxes.WidgetObject(root + "boxes/box_0/box").activeSelf);
        Assert.Equal(ores + 3, ItemManager.Instance.GetPropItemCountByID(1002));
        Panel award = PanelOf("RewardControlPanel");
        GridAwardSquare[] squares = Array.FindAll(award.WidgetObject("awards").GetComponentsInChildren<GridAwardSquare>(), a => a.gameObject.activeSelf);
        GridAwardSquare ore = Assert.Single(squares);
        Assert.True(ore.obj_have.activeSelf);
        Assert.Equal("ore", ore.tp_icon_.texture.mainTexture.name);
        Assert.True(ore.lb_count_.gameObject.activeSelf);
        Assert.Equal("3", ore.lb_count_.text);

        // The popup closed by its button, over the boxes still shown.
        Tap(award, "close", () => !Visible("RewardControlPanel"));
        Assert.True(Visible("PreciousBoxPanel"));
        CloseToTheMainScreen(boxes);
    }

    [Fact]
    public void PreciousBox_TheLockedBoxShowsItsAwardInItsPopup_AndStartsUnlocking()
    {
        Tap(Main, "menu/precious_box", () => Visible("PreciousBoxPanel"));
        Panel boxes = PanelOf("PreciousBoxPanel");
        const string box = "roots/root_0/boxes/box_1/box";
        Assert.Equal("1:00:00", Text(boxes, box + "/not_open/time"));
        Tap(boxes, box, () => boxes.WidgetObject("popup").activeSelf);
        Assert.Equal("Wooden chest", Text(boxes, "popup/name"));
        Assert.Equal("Three iron ores", Text(boxes, "popup/detail"));
        Assert.Equal("1:00:00", Text(boxes, "popup/time"));

        // Unlocking it is the server's: the box counts down its hour, and the popup is gone.
        Tap(boxes, "popup/button", () => boxes.WidgetObject(box + "/opening").activeSelf);
        Assert.Contains((int)MessageID.MSG_CS_AwardBoxBeginCounting, sent_);
        Assert.False(boxes.WidgetObject("popup").activeSelf);
        Assert.False(boxes.WidgetObject(box + "/not_open").activeSelf);
        string left = null;
        Assert.True(Program.RunUntil(() => !string.IsNullOrEmpty(left = Text(boxes, box + "/opening/time")), 60));
        // About an hour: the client's clock follows the server's a few seconds behind.
        Assert.True(left.StartsWith("1:00:") || left.StartsWith("0:59:"), left);
        CloseToTheMainScreen(boxes);
    }

    [Fact]
    public void Recruit_ListsTheHeroes_AndTheRangerIsSummonedWithTheSoulsTheServerSent()
    {
        Tap(Main, "menu/hero", () => Visible("NewUserHeroPanel"));
        Panel recruit = PanelOf("NewUserHeroPanel");
        // The ranger, whose ten souls the player holds, comes first, to be summoned; then the player's own hero, in the
        // line-up's first place.
        const string first = "list/grid/item0000/item_0", second = "list/grid/item0000/item_1";
        Assert.True(recruit.WidgetObject(first + "/summon").activeSelf);
        Assert.True(recruit.WidgetObject(second + "/main").activeSelf);

        Tap(recruit, first, () => Visible("HeroSummonSuccessPanel"));
        Assert.Contains((int)MessageID.MSG_CS_HeroSummon, sent_);
        Panel summoned = PanelOf("HeroSummonSuccessPanel");
        Assert.Equal("Ranger", Text(summoned, "center/hero/name"));
        Assert.True(Program.RunUntil(() => summoned.WidgetObject("center/close").activeSelf, 60));
        Assert.True(HeroManager.Instance.GetUserHeroByID(2).IsActive);
        Tap(summoned, "center/close", () => !Visible("HeroSummonSuccessPanel"));
        CloseToTheMainScreen(recruit);

        // Opened again, the list shows the ranger as the player's, after the hero in the line-up and in no place of it.
        Tap(Main, "menu/hero", () => Visible("NewUserHeroPanel"));
        recruit = PanelOf("NewUserHeroPanel");
        Assert.True(recruit.WidgetObject(first + "/main").activeSelf);
        Assert.True(recruit.WidgetObject(second + "/idle").activeSelf);
        Assert.False(recruit.WidgetObject(second + "/summon").activeSelf);
        CloseToTheMainScreen(recruit);
    }
}
