/*
 * Drives the main screen's social entry points through the base-class helpers. Each test taps a
 * widget path, waits for a condition to hold, and then reads widget state and the message IDs in
 * sent_. An assertion on sent_ proves that a request left the client. Each test ends with
 * CloseToTheMainScreen, so the next test starts from the same screen.
 */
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
    /// <summary>
    /// xUnit hands the main screen to the constructor, and it passes straight to MainScreenTests,
    /// whose helpers work from it.
    /// </summary>
    public SocialTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Friends_OpenTheFriendList_EmptyForANewPlayer()
    {
        // The wait needs the social panel shown and the circle panel hidden, so a tap that opened
        // CirclePanel instead does not pass.
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        // Opening the friend list asks the server for friend info, so the friend info ID must be
        // among the sent messages.
        Assert.Contains((int)MessageID.MSG_CS_FriendInfo, sent_);
        Panel social = PanelOf("SocialContactPanel");
        Assert.True(social.WidgetObject("friends").activeSelf);
        Assert.False(social.WidgetObject("chat").activeSelf);
        // A new player has no friends, so the empty marker shows and the count reads 0 against a
        // limit of 50.
        Assert.True(social.WidgetObject("friends/none").activeSelf);
        Assert.Equal("0/50", Text(social, "friends/num"));
        CloseToTheMainScreen(social, "close");
    }

    [Fact]
    public void SocialContact_OpensTheSocialContactPanelOnItsChatTab_AndItsFriendsTabShowsTheList()
    {
        // This entry opens the same panel as the friends button, but on its chat tab rather than
        // its friends tab.
        Tap(Main, "menu/chat/social_contact", () => Visible("SocialContactPanel"));
        Panel social = PanelOf("SocialContactPanel");
        Assert.True(social.WidgetObject("chat").activeSelf);
        Assert.False(social.WidgetObject("friends").activeSelf);

        // The tab switch waits on the friends page turning active, and the chat page must have
        // gone inactive by then.
        Tap(social, "tabs/grid/friends", () => social.WidgetObject("friends").activeSelf);
        Assert.False(social.WidgetObject("chat").activeSelf);
        Assert.Equal("0/50", Text(social, "friends/num"));
        CloseToTheMainScreen(social, "close");
    }

    [Fact]
    public void Chat_ALineSentOnTheWorldChannelComesBack_AndIsListed_AndShownOnTheChatStrip()
    {
        Tap(Main, "menu/chat", () => Visible("ChatPanel"));
        Panel chat = PanelOf("ChatPanel");
        Assert.True(chat.Widget<UIToggle>("root/tabs/world").value);

        // Typing is done by setting the input's value directly before tapping enter.
        chat.Widget<UIInput>("root/input_world/text").value = "Hello, world";
        // The wait ends only once a chat row holds the text, which needs the server to have echoed
        // the line back, so the later checks read a settled list.
        Tap(chat, "root/enter", () => Array.Exists(chat.WidgetObject("root/list/table").GetComponentsInChildren<SlotChatItem>(), l => l.label_text.text.Contains("Hello, world")));
        Assert.Contains((int)MessageID.MSG_CS_Chat, sent_);
        SlotChatItem line = Array.Find(chat.WidgetObject("root/list/table").GetComponentsInChildren<SlotChatItem>(), l => l.label_text.text.Contains("Hello, world"));
        // The row's title names the channel, World, matching the world tab that the earlier check
        // found selected when the panel opened.
        Assert.Equal("World", line.label_title.text);
        // The player's own line, under the name the main screen shows.
        Assert.Contains("[fffa77]" + Text(Main, "hero_data/name") + ":[-]Hello, world", line.label_text.text);
        // The server's echo of the player's own line clears the input.
        Assert.Equal(string.Empty, chat.Widget<UIInput>("root/input_world/text").value);
        // The main screen's chat strip also shows the newest line.
        Assert.Contains("Hello, world", Text(Main, "menu/chat/new_msg"));
        CloseToTheMainScreen(chat);
    }

    [Fact]
    public void AddFriend_AnUnknownNameIsRefused_WithTheNoSuchPlayerTip()
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        Panel social = PanelOf("SocialContactPanel");
        // Opening the add panel sends the recommend request, and its recommend page is the one
        // shown first.
        Tap(social, "friends/add", () => Visible("FriendAddPanel"));
        Assert.Contains((int)MessageID.MSG_CS_FriendRecommend, sent_);
        Panel add = PanelOf("FriendAddPanel");
        Assert.True(add.WidgetObject("recommend").activeSelf);

        add.Widget<UIInput>("input").value = "Nobody";
        // A search switches to the search page. For a name the server does not know, the none page
        // shows a tip built from the searched name, and found stays hidden.
        Tap(add, "search", () => add.WidgetObject("search_page").activeSelf);
        Assert.True(add.WidgetObject("search_page/none").activeSelf);
        Assert.False(add.WidgetObject("search_page/found").activeSelf);
        Assert.Equal("No player is called Nobody", Text(add, "search_page/none/label"));
        // The add panel closes through its hit_close area, which leaves the social panel to close
        // back to the main screen.
        Tap(add, "hit_close", () => !Visible("FriendAddPanel"));
        CloseToTheMainScreen(social, "close");
    }
}
