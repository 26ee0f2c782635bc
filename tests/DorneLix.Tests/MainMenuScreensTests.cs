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
}
