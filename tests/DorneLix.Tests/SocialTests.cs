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

    [Fact]
    public void AddFriend_AnUnknownNameIsRefused_WithTheNoSuchPlayerTip()
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        Panel social = PanelOf("SocialContactPanel");
        Tap(social, "friends/add", () => Visible("FriendAddPanel"));
        Assert.Contains((int)MessageID.MSG_CS_FriendRecommend, sent_);
        Panel add = PanelOf("FriendAddPanel");
        Assert.True(add.WidgetObject("recommend").activeSelf);

        add.Widget<UIInput>("input").value = "Nobody";
        Tap(add, "search", () => add.WidgetObject("search_page").activeSelf);
        Assert.True(add.WidgetObject("search_page/none").activeSelf);
        Assert.False(add.WidgetObject("search_page/found").activeSelf);
        Assert.Equal("No player is called Nobody", Text(add, "search_page/none/label"));
        Tap(add, "hit_close", () => !Visible("FriendAddPanel"));
        Tap(social, "close", () => !Visible("SocialContactPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }
}
