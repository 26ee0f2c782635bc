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
    internal static Panel AddFriend(out Panel social)
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        social = PanelOf("SocialContactPanel");
        Tap(social, "friends/add", () => Visible("FriendAddPanel") && !Visible("CirclePanel"));
        return PanelOf("FriendAddPanel");
    }

    /// <summary>The other player agrees to the player's apply.</summary>
    internal static void Agree(TownTests.OtherClient other)
    {
        other.Send(new MSG_CS_FriendInfo { type = FriendInfoType.FRIEND_INFO_INVALID });
        ulong player = other.Wait<MSG_SC_FriendInfo>().friend_apply_list[0].guid;
        other.Send(new MSG_CS_FriendOper { type = FriendOperType.FRIEND_OPER_AGREE, targets = { player } });
        Assert.Equal(ErrorCode.ERR_SUCCESS, other.Wait<MSG_SC_FriendOper>().ret);
    }

    /// <summary>The friends button's power page.</summary>
    static Panel PowerPage()
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        Panel social = PanelOf("SocialContactPanel");
        Tap(social, "tabs/grid/power", () => social.WidgetObject("power").activeSelf);
        return social;
    }

    [Fact]
    public void FriendsEnergy_AskedOfAFriend_GivenByIt_AndTaken()
    {
        using (var ivy = new TownTests.OtherClient("ivy_account", "Ivy"))
        {
            ivy.Wait<MSG_SC_EnterGameFinish>();
            Panel social;
            Panel add = AddFriend(out social);
            Transform row = Rows(add, "recommend/list/grid").Find(r => Label(r, "name") == "Ivy");
            Tap(add, "recommend/list/grid/" + row.name + "/add", () => Label(row, "add/label") == "Asked");
            Tap(add, "hit_close", () => !Visible("FriendAddPanel"));
            CloseToTheMainScreen(social, "close");
            Agree(ivy);

            // Asked from the power page's take all: every friend not asked yet is chosen; once asked, none is left.
            social = PowerPage();
            Tap(social, "power/get_all", () => Visible("SocialContactAskPowerPanel"));
            Panel ask = PanelOf("SocialContactAskPowerPanel");
            Transform ivys = Rows(ask, "has/list/grid").Find(r => Label(r, "name") == "Ivy");
            Assert.True(ivys.Find("toggle").GetComponent<UIToggle>().value);
            Tap(ask, "has/send", () => ask.WidgetObject("none").activeSelf && !Visible("CirclePanel"));
            Assert.Contains((int)MessageID.MSG_CS_FriendAskForEnergy, sent_);
            Tap(ask, "hit_close", () => !Visible("SocialContactAskPowerPanel"));
            CloseToTheMainScreen(social, "close");

            // Ivy gives the energy asked for: the player's power page shows it, and its take takes it off.
            ivy.Send(new MSG_CS_FriendInfo { type = FriendInfoType.FRIEND_INFO_INVALID });
            FriendEnergyInfo asked = ivy.Wait<MSG_SC_FriendInfo>().energy_msgs[0];
            ivy.Send(new MSG_CS_FriendConfirmEnergyMsg { grid_id = asked.grid_id, type = asked.type });
            Assert.Equal(ErrorCode.ERR_SUCCESS, ivy.Wait<MSG_SC_FriendConfirmEnergyMsg>().ret);
            social = PowerPage();
            Transform given = Rows(social, "power/list/grid").Find(r => Label(r, "name") == "Ivy");
            Assert.Equal("Sent you energy", Label(given, "detail"));
            Tap(social, "power/list/grid/" + given.name + "/get", () => Rows(social, "power/list/grid").Count == 0 && !Visible("CirclePanel"));
            Assert.Contains((int)MessageID.MSG_CS_FriendConfirmEnergyMsg, sent_);
            CloseToTheMainScreen(social, "close");
        }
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
            // Its power, its hero's: hero 1 at level 1 has hp 1000, attack 100 and defence 10, each counted once, and 1 a level.
            Assert.Equal("1111", Text(info, "detail/power"));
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
            Agree(rover);
            Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
            CloseToTheMainScreen(PanelOf("SocialContactPanel"), "close");

            Tap(Main, "menu/mail", () => Visible("MailPanel"));
            Panel list = PanelOf("MailPanel");
            Tap(list, "write", () => Visible("MailWriteMailPanel"));
            Panel write = PanelOf("MailWriteMailPanel");
            // No friend chosen yet: the client refuses.
            sent_.Clear();
            Tap(write, "send", () => Noticed("Choose a friend to write to"));
            Assert.DoesNotContain((int)MessageID.MSG_CS_MailSend, sent_);

            Tap(write, "to", () => write.WidgetObject("names").activeSelf);
            Transform friend = Rows(write, "names/list/grid").Find(r => Label(r, "name") == "Rover");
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

    /// <summary>The name of the texture the icon below the path shows.</summary>
    static string Icon(Panel panel, string path) { return panel.WidgetObject(path).GetComponentInChildren<UITexture>().mainTexture.name; }

    [Fact]
    public void ChangeImage_TheRangerChosen_IsShownOnThePortrait_AndKeptForThePersonalInfo()
    {
        HeroTests.SummonTheRanger();
        Assert.Equal("warrior", Icon(Main, "hero_data/head/icon"));

        Tap(Main, "hero_data/head", () => Visible("UserInfoPanel"));
        Panel info = PanelOf("UserInfoPanel");
        Tap(info, "change_hero", () => Visible("UserChangeImagePanel"));
        Panel change = PanelOf("UserChangeImagePanel");
        // The player's heroes by their ids: its own, then the ranger.
        GridHeroSquare ranger = change.WidgetObject("list/grid/item0000/hero_1/holder").GetComponentInChildren<GridHeroSquare>();
        Assert.Equal(2, ranger.hero.HeroId);
        UICamera.Notify(ranger.gameObject, "OnClick", null);
        Tap(change, "change", () => !Visible("UserChangeImagePanel") && !Visible("CirclePanel") && Icon(Main, "hero_data/head/icon") == "ranger");
        Assert.Contains((int)MessageID.MSG_CS_HeroChangeShowHero, sent_);

        // The personal info: the player's own, with the ranger as its image and no buttons for another player.
        Tap(info, "personal_info", () => Visible("OtherInformationPanel") && !Visible("CirclePanel"));
        Panel personal = PanelOf("OtherInformationPanel");
        Assert.Equal(Text(Main, "hero_data/name"), Text(personal, "name"));
        Assert.Equal("ranger", Icon(personal, "hero"));
        Assert.False(personal.WidgetObject("buttons").activeSelf);
        Tap(personal, "hit_close", () => !Visible("OtherInformationPanel"));
        CloseToTheMainScreen(info);
    }

    [Fact]
    public void Mail_WrittenToThePlayerOnline_ReachesItsListWithoutAskingAgain()
    {
        // The mail list asked for once.
        Tap(Main, "menu/mail", () => Visible("MailPanel") && !Visible("CirclePanel"));
        CloseToTheMainScreen(PanelOf("MailPanel"));
        using (var mailer = new TownTests.OtherClient("mailer_account", "Mailer"))
        {
            mailer.Wait<MSG_SC_EnterGameFinish>();
            mailer.Send(new MSG_CS_FriendSearch { user_name = Text(Main, "hero_data/name") });
            ulong player = mailer.Wait<MSG_SC_FriendSearch>().info.guid;
            mailer.Send(new MSG_CS_MailSend { type = MailType.MAIL_TYPE_USER, reciver_id = player, content = "Hi there" });
            mailer.Wait<MSG_SC_MailSend>();

            sent_.Clear();
            Tap(Main, "menu/mail", () => Visible("MailPanel"));
            Panel list = PanelOf("MailPanel");
            Tap(list, "tabs/players", () => Rows(list, "list/grid").Exists(r => Label(r, "name") == "Mailer"));
            Assert.Equal("Hi there", Label(Rows(list, "list/grid").Find(r => Label(r, "name") == "Mailer"), "text"));
            Assert.DoesNotContain((int)MessageID.MSG_CS_MailFullList, sent_);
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
        Tap(Main, "package_activity", () => Visible("ActivityNormalPanel") && !Visible("CirclePanel"));
        Panel activities = PanelOf("ActivityNormalPanel");
        Assert.Equal("Tasks", Text(activities, "title"));
        // Its tab, the level gifts, on their page: the tier of level 1 claimed gives its two healing potions.
        Assert.Equal(new[] { "Level gifts" }, Rows(activities, "tabs/grid").ConvertAll(r => Label(r, "toggle/name")));
        List<Transform> tiers = Rows(activities, "pages/package_activity_page(Clone)/list/grid");
        Assert.Equal(new[] { "Level 1 reached", "Level 5 reached" }, tiers.ConvertAll(r => Label(r, "condition")));
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        UICamera.Notify(tiers[0].Find("get").gameObject, "OnClick", null);
        // Claimed, the tier is listed last, marked so.
        Assert.True(Program.RunUntil(() => !Visible("CirclePanel") && Label(tiers[1], "condition") == "Level 1 reached" && tiers[1].Find("got").gameObject.activeSelf, 150));
        Assert.False(tiers[1].Find("get").gameObject.activeSelf);
        Assert.Equal(potions + 2, ItemManager.Instance.GetPropItemCountByID(1001));
        CloseToTheMainScreen(activities, "close");
    }
}
