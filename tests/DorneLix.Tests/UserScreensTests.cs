using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// Another player's info, the portrait's image, the mail written to another player and its tabs' counts, the friends'
/// energy and the main screen's package activity, each from the main screen with the game server stand-in.
/// </summary>
public class UserScreensTests : MainScreenTests
{
    public UserScreensTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void MailTabs_EachShowsTheUnreadCountOfItsOwnType()
    {
        Tap(Main, "menu/mail", () => Visible("MailPanel"));
        Panel list = PanelOf("MailPanel");
        // The welcome mail is the system's, unread.
        Assert.True(list.WidgetObject("tabs/system/unread").activeSelf);
        Assert.Equal("1", Text(list, "tabs/system/unread"));
        Assert.False(list.WidgetObject("tabs/players/unread").activeSelf);
        Assert.False(list.WidgetObject("tabs/battles/unread").activeSelf);
        CloseToTheMainScreen(list);
    }

    [Fact]
    public void PackageActivity_OpensTheActivitiesOnTheirTaskTab()
    {
        Tap(Main, "package_activity", () => Visible("ActivityNormalPanel"));
        Panel activities = PanelOf("ActivityNormalPanel");
        Assert.Equal("Tasks", Text(activities, "title"));
        CloseToTheMainScreen(activities, "close");
    }
}
