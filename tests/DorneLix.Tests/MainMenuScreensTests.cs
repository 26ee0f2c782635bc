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
}
