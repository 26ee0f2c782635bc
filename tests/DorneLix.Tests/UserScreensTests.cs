using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using proto;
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

    /// <summary>The add-friend screen from the friends button, once the recommended players are listed.</summary>
    static Panel AddFriend(out Panel social)
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        social = PanelOf("SocialContactPanel");
        Tap(social, "friends/add", () => Visible("FriendAddPanel") && !Visible("CirclePanel"));
        return PanelOf("FriendAddPanel");
    }

    [Fact]
    public void OtherPlayersInfo_OpensFromTheAddFriendList_WithTheirNameLevelAndHeroes()
    {
        using (var other = new TownTests.OtherClient("wanderer_account", "Wanderer"))
        {
            other.Wait<MSG_SC_EnterGameFinish>();
            Panel social;
            Panel add = AddFriend(out social);
            Transform wanderer = Rows(add, "recommend/list/grid").Find(row => Label(row, "name") == "Wanderer");
            UICamera.Notify(wanderer.GetComponentInChildren<GridMainHeroSquare>().gameObject, "OnClick", null);
            Assert.True(Program.RunUntil(() => Visible("OtherInformationPanel") && !Visible("CirclePanel"), 150));
            Assert.Contains((int)MessageID.MSG_CS_OtherUserViewInfo, sent_);
            Panel info = PanelOf("OtherInformationPanel");
            Assert.Equal("Wanderer", Text(info, "name"));
            Assert.Equal("1", Text(info, "level"));
            // Its line-up: its main hero alone.
            GridHeroSquare[] heroes = info.WidgetObject("heroes").GetComponentsInChildren<GridHeroSquare>();
            Assert.Equal(1, heroes[0].hero.HeroId);
            Assert.Null(heroes[1].hero);
            Assert.Equal("No guild", Text(info, "guild/name"));
            Assert.Equal("Add friend", Text(info, "buttons/add_friend/label"));
            Tap(info, "hit_close", () => !Visible("OtherInformationPanel"));
            Tap(add, "hit_close", () => !Visible("FriendAddPanel"));
            CloseToTheMainScreen(social, "close");
        }
    }

    [Fact]
    public void WriteMail_AppliedToAllAndAgreed_AMailToTheNewFriendReachesTheirList()
    {
        using (var rover = new TownTests.OtherClient("rover_account", "Rover"))
        {
            rover.Wait<MSG_SC_EnterGameFinish>();
            Panel social;
            Panel add = AddFriend(out social);
            // Apply to all asks each recommended player, the row of each then says so.
            Transform row = Rows(add, "recommend/list/grid").Find(r => Label(r, "name") == "Rover");
            Tap(add, "recommend/apply_all", () => Label(row, "add/label") == "Asked");
            Assert.Contains((int)MessageID.MSG_CS_FriendRecommendApplyAll, sent_);
            // The call for friends on the world channel: said, and the chat strip shows it.
            Tap(add, "recommend/to_world", () => Noticed("Your call for friends was said on the world channel")
                && Text(Main, "menu/chat/new_msg").Contains("Looking for friends: add me (ID "));
            Tap(add, "hit_close", () => !Visible("FriendAddPanel"));
            CloseToTheMainScreen(social, "close");

            // Rover agrees: the friend list the friends button asks for holds it.
            rover.Send(new MSG_CS_FriendInfo { type = FriendInfoType.FRIEND_INFO_INVALID });
            ulong player = rover.Wait<MSG_SC_FriendInfo>().friend_apply_list[0].guid;
            rover.Send(new MSG_CS_FriendOper { type = FriendOperType.FRIEND_OPER_AGREE, targets = { player } });
            Assert.Equal(ErrorCode.ERR_SUCCESS, rover.Wait<MSG_SC_FriendOper>().ret);
            Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
            social = PanelOf("SocialContactPanel");
            Assert.True(Program.RunUntil(() => Text(social, "friends/num") == "1/50", 150));
            CloseToTheMainScreen(social, "close");

            Tap(Main, "menu/mail", () => Visible("MailPanel"));
            Panel list = PanelOf("MailPanel");
            Tap(list, "write", () => Visible("MailWriteMailPanel"));
            Panel write = PanelOf("MailWriteMailPanel");
            // No friend chosen yet: the client refuses.
            sent_.Clear();
            Tap(write, "send", () => Noticed("Choose a friend to write to"));
            Assert.DoesNotContain((int)MessageID.MSG_CS_MailSend, sent_);

            Tap(write, "to", () => write.WidgetObject("names").activeSelf);
            Transform friend = Rows(write, "names/list/grid")[0];
            Assert.Equal("Rover", Label(friend, "name"));
            UICamera.Notify(friend.gameObject, "OnClick", null);
            Assert.Equal("Rover", Text(write, "to/name"));
            write.Widget<UIInput>("input").value = "Good luck on the road, Rover";
            Tap(write, "send", () => Noticed("Your mail was sent") && !Visible("CirclePanel"));
            Assert.Contains((int)MessageID.MSG_CS_MailSend, sent_);

            rover.Send(new MSG_CS_MailFullList());
            MailInfo arrived = rover.Wait<MSG_SC_MailFullList>().mail_list.Find(m => m.content == "Good luck on the road, Rover");
            Assert.Equal(Text(Main, "hero_data/name"), arrived.sender_name);
            Assert.Equal(MailType.MAIL_TYPE_USER, arrived.head_info.type);
            Tap(write, "hit_close", () => !Visible("MailWriteMailPanel"));
            CloseToTheMainScreen(list);
        }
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
