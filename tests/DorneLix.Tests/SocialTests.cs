using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The friends and the chat from the main screen: the menu's friends button, the chat strip and its social contact entry,
/// with the game server stand-in's friend list, search and world channel.
/// </summary>
public class SocialTests : MainScreenTests
{
    public SocialTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Friends_OpenTheFriendList_EmptyForANewPlayer()
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        Assert.Contains((int)MessageID.MSG_CS_FriendInfo, sent_);
        Panel social = PanelOf("SocialContactPanel");
        Assert.True(social.WidgetObject("friends").activeSelf);
        Assert.False(social.WidgetObject("chat").activeSelf);
        Assert.True(social.WidgetObject("friends/none").activeSelf);
        Assert.Equal("0/50", Text(social, "friends/num"));
        Tap(social, "close", () => !Visible("SocialContactPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void SocialContact_OpensTheSocialContactPanelOnItsChatTab_AndItsFriendsTabShowsTheList()
    {
        Tap(Main, "menu/chat/social_contact", () => Visible("SocialContactPanel"));
        Panel social = PanelOf("SocialContactPanel");
        Assert.True(social.WidgetObject("chat").activeSelf);
        Assert.False(social.WidgetObject("friends").activeSelf);

        Tap(social, "tabs/grid/friends", () => social.WidgetObject("friends").activeSelf);
        Assert.False(social.WidgetObject("chat").activeSelf);
        Assert.Equal("0/50", Text(social, "friends/num"));
        Tap(social, "close", () => !Visible("SocialContactPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }
}
