using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

/// <summary>
/// The guild's own screens, from the guild screen the guild building opens (the player's guild Lions made first from the
/// guilds' list where it has none): its members, its donation, its bulletin, its gather and its wars, as the game server
/// stand-in answers.
/// </summary>
public class GuildScreensTests : MainScreenTests
{
    public GuildScreensTests(MainScreen start) : base(start)
    {
    }

    /// <summary>
    /// The guild screen the guild building opens: the player's guild, made first where the player has none (its
    /// declaration changed before it is made).
    /// </summary>
    Panel OpenTheGuild()
    {
        TapBuilding(town => town.guild, () => Visible("GuildMainPanel") || Visible("AllGuildListPanel"));
        if (Visible("AllGuildListPanel"))
        {
            Tap(PanelOf("AllGuildListPanel"), "create", () => Visible("GuildCreatePanel"));
            Panel create = PanelOf("GuildCreatePanel");
            create.Widget<UIInput>("name_input").value = "Lions";
            Tap(create, "declaration/change", () => Visible("GuildChangeBulletinPanel"));
            PanelOf("GuildChangeBulletinPanel").Widget<UIInput>("input").value = Declaration;
            Tap(PanelOf("GuildChangeBulletinPanel"), "enter", () => !Visible("GuildChangeBulletinPanel"));
            Assert.Equal(Declaration, Text(create, "declaration"));
            Tap(create, "create", () => Visible("GuildMainPanel"));
        }
        return PanelOf("GuildMainPanel");
    }

    const string Declaration = "Roar as one";

    /// <summary>The guild's detail from the guild screen's detail button, as the server sent it.</summary>
    static Panel OpenTheDetail(Panel guild)
    {
        Tap(guild, "detail", () => Visible("MyGuildPanel") && !Visible("CirclePanel"));
        return PanelOf("MyGuildPanel");
    }

    /// <summary>The guild's detail closed: the guild screen's small chat back.</summary>
    static void CloseTheDetail(Panel mine)
    {
        Tap(mine, "back", () => !Visible("MyGuildPanel") && Visible("SmallChatPanel"));
    }

    [Fact]
    public void Members_TheDetailListsThePlayerAsTheGuildsLeader()
    {
        Panel guild = OpenTheGuild();
        Panel mine = OpenTheDetail(guild);
        Assert.Equal("Lions", Text(mine, "detail/info/name"));
        Assert.Equal("1/30", Text(mine, "detail/info/members"));
        Assert.Equal(Declaration, Text(mine, "detail/info/declaration"));
        Assert.Equal(Text(Main, "hero_data/name"), Text(mine, "detail/info/chief"));

        Tap(mine, "tabs/members", () => Rows(mine, "members/list/grid").Count == 1);
        Transform row = Rows(mine, "members/list/grid")[0];
        Assert.Equal(Text(Main, "hero_data/name"), Label(row, "name"));
        Assert.True(row.Find("flag_3").gameObject.activeSelf);
        Assert.Equal("Leader", Label(row, "flag_3/label"));
        Assert.Equal("Leader", Text(mine, "members/title"));

        CloseTheDetail(mine);
        CloseToTheMainScreen(guild, "back");
    }

    [Fact]
    public void Donation_GoldRaisesTheGuildsFlourish_AndDiamondsTheNewPlayerLacksAreRefused()
    {
        Panel guild = OpenTheGuild();
        Tap(guild, "donate", () => Visible("GuildDonatePanel"));
        Panel donate = PanelOf("GuildDonatePanel");
        Assert.Equal("0", Text(donate, "contribution"));
        Assert.Equal("Donated today 0/1", Text(donate, "gold/times"));
        Assert.Equal("100", Text(donate, "gold/cost/number"));
        Assert.Equal("10", Text(donate, "gold/earn_0/number"));
        string gold = TownTests.Gold;

        Tap(donate, "gold", () => Text(donate, "contribution") == "10" && !Visible("CirclePanel"));
        Assert.Equal("Donated today 1/1", Text(donate, "gold/times"));
        Assert.False(donate.Widget<UIButton>("gold").isEnabled);
        Assert.Equal("10", Text(donate, "coins"));
        Assert.Equal((int.Parse(gold) - 100).ToString(), TownTests.Gold);

        // A new player holds no diamonds: the server refuses their donation with the client's notice.
        Tap(donate, "diamond", () => Noticed("Not enough diamonds") && !Visible("CirclePanel"));
        Assert.Equal("Donated today 0/1", Text(donate, "diamond/times"));
        Tap(donate, "back", () => !Visible("GuildDonatePanel"));

        // The guild's flourish, raised by the gold's 10.
        Panel mine = OpenTheDetail(guild);
        Assert.Equal("10/1000", Text(mine, "detail/flourish/label"));
        CloseTheDetail(mine);
        CloseToTheMainScreen(guild, "back");
    }

    [Fact]
    public void Bulletin_TheLeaderChangesIt_AndTheGuildKeepsIt_ButOneTooLongIsRefused()
    {
        Panel guild = OpenTheGuild();
        Panel mine = OpenTheDetail(guild);
        Tap(mine, "detail/bulletin/change", () => Visible("GuildChangeBulletinPanel"));
        Panel change = PanelOf("GuildChangeBulletinPanel");

        sent_.Clear();
        change.Widget<UIInput>("input").value = new string('a', 31);
        Tap(change, "enter", () => Noticed("A bulletin has at most 30 letters"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_GuildModifyBulletin, sent_);

        change.Widget<UIInput>("input").value = "Hunt at dusk";
        Tap(change, "enter", () => !Visible("GuildChangeBulletinPanel") && Noticed("Saved"));
        Assert.Equal("Hunt at dusk", Text(mine, "detail/bulletin"));
        Assert.Equal("Hunt at dusk", Text(guild, "bulletin"));
        CloseTheDetail(mine);
        CloseToTheMainScreen(guild, "back");

        // Kept: the guild shows it when it opens again.
        guild = OpenTheGuild();
        Assert.Equal("Hunt at dusk", Text(guild, "bulletin"));
        CloseToTheMainScreen(guild, "back");
    }

    [Fact]
    public void Gather_ItsScreenShowsTheGuildsGatherInfo_ThePlayerGathersOnce()
    {
        Panel guild = OpenTheGuild();
        Tap(guild, "gather", () => Visible("GuildGatherMainPanel") && !Visible("CirclePanel"));
        Panel gather = PanelOf("GuildGatherMainPanel");
        Assert.Equal("0", Text(gather, "info/gathered"));
        Assert.Equal("30", Text(gather, "info/all"));
        Assert.Equal("0", Text(gather, "info/award"));
        Assert.Equal("300", Text(gather, "info/all_award"));
        Assert.Equal("1", Text(gather, "guild/level"));

        // The player gathers: the first of the guild's vanguards, the gather's time running.
        Tap(gather, "gather", () => Noticed("The guild is called to gather") && Text(gather, "info/gathered") == "1" && !Visible("CirclePanel"));
        Assert.Equal("10", Text(gather, "info/award"));
        Transform vanguard = Rows(gather, "vanguards")[0];
        Assert.Equal(Text(Main, "hero_data/name"), Label(vanguard, "name"));
        Assert.Equal("No.1", Label(vanguard, "rank"));
        Assert.NotEqual("", Text(gather, "info/time"));

        // Once a day: the second call is the client's own notice, asking the server nothing.
        sent_.Clear();
        Tap(gather, "gather", () => Noticed("You have gathered today"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_GuildMass, sent_);
        Tap(gather, "back", () => !Visible("GuildGatherMainPanel"));
        CloseToTheMainScreen(guild, "back");
    }

    [Fact]
    public void Wars_ItsScreenShowsNoWarOn_TheNextForANewGuild()
    {
        Panel guild = OpenTheGuild();
        Tap(guild, "expedition", () => Visible("GuildWarsMainPanel") && !Visible("CirclePanel"));
        Panel wars = PanelOf("GuildWarsMainPanel");
        Assert.Equal("Lions", Text(wars, "prepare/mine/name"));
        Assert.Equal("0 vs 0", Text(wars, "prepare/vs"));
        Assert.Equal("A new guild joins the next war", Text(wars, "prepare/no_enemy/text"));
        Assert.True(wars.WidgetObject("prepare/coming").activeSelf);
        Assert.False(wars.WidgetObject("prepare/enemy").activeSelf);
        Tap(wars, "back", () => !Visible("GuildWarsMainPanel") && Visible("SmallChatPanel"));
        CloseToTheMainScreen(guild, "back");
    }
    /// <summary>
    /// The guild's applies from the detail's management menu: a second player's apply (the guild set first to take players
    /// on apply, as its settings keep it) listed for the chief, accepted, and that player among the members; it leaves
    /// again, the guild as it was.
    /// </summary>
    [Fact]
    public void Applies_ASecondPlayersApplyReachesTheChief_AndAcceptedItIsAMember()
    {
        Panel guild = OpenTheGuild();
        Panel mine = OpenTheDetail(guild);
        Tap(mine, "detail/manage", () => mine.WidgetObject("detail/manage_menu").activeSelf);
        Tap(mine, "detail/manage_menu/set", () => Visible("GuildSetUpPanel"));
        Panel set = PanelOf("GuildSetUpPanel");
        Tap(set, "tabs/apply", () => set.Widget<UIToggle>("tabs/apply").value && !set.Widget<UIToggle>("tabs/nobody").value);
        Tap(set, "save", () => !Visible("GuildSetUpPanel") && Noticed("Saved"));

        using (var wolf = new TownTests.OtherClient("wolf_account", "Wolf"))
        {
            int id = int.Parse(Text(mine, "detail/info/id"));
            wolf.Send(new MSG_CS_GuildApplyJoin { guild_id = id });
            Assert.Equal(id, wolf.Wait<MSG_SC_GuildApplyJoin>().guild_id);

            Tap(mine, "detail/manage_menu/applies", () => Visible("GuildApplyHandlePanel") && !Visible("CirclePanel"));
            Panel applies = PanelOf("GuildApplyHandlePanel");
            Assert.Equal("1/30", Text(applies, "members"));
            Transform row = Rows(applies, "list/grid").Find(r => Label(r, "name") == "Wolf");
            UICamera.Notify(row.Find("accept").gameObject, "OnClick", null);
            Assert.True(Program.RunUntil(() => !Rows(applies, "list/grid").Exists(r => Label(r, "name") == "Wolf") && !Visible("CirclePanel"), 150));
            Assert.Equal("2/30", Text(applies, "members"));
            Tap(applies, "back", () => !Visible("GuildApplyHandlePanel"));
            Tap(mine, "tabs/members", () => Rows(mine, "members/list/grid").Exists(r => Label(r, "name") == "Wolf"));

            wolf.Send(new MSG_CS_GuildQuit());
            wolf.Wait<MSG_SC_GuildQuit>();
        }
        CloseTheDetail(mine);
        CloseToTheMainScreen(guild, "back");
    }

    /// <summary>
    /// The player quits its guild from the detail's management menu, asked first: out of it, the guilds' list shows, as
    /// the guild building opens it again.
    /// </summary>
    [Fact]
    public void Quit_ThePlayerLeavesItsGuild_AndTheGuildBuildingOpensTheGuildsList()
    {
        Panel guild = OpenTheGuild();
        Panel mine = OpenTheDetail(guild);
        Tap(mine, "detail/manage", () => mine.WidgetObject("detail/manage_menu").activeSelf);
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(mine, "detail/manage_menu/quit", () => popup.Show);
        Assert.Equal("Leave the guild Lions?", popup.WidgetObject("plain/text").GetComponentInChildren<UILabel>().text);
        Assert.Equal("OK", Text(popup, "plain/buttons/cancel/label"));
        Tap(popup, "plain/buttons/cancel", () => !Visible("MyGuildPanel") && !Visible("GuildMainPanel") && Visible("AllGuildListPanel"));
        CloseToTheMainScreen(PanelOf("AllGuildListPanel"), "back");

        TapBuilding(town => town.guild, () => Visible("AllGuildListPanel"));
        CloseToTheMainScreen(PanelOf("AllGuildListPanel"), "back");
    }
}

/// <summary>
/// The guilds' list of a player in none, with the guilds other players' clients made: a guild's row opens its detail,
/// whose apply the game server stand-in keeps.
/// </summary>
public class GuildListTests : MainScreenTests
{
    public GuildListTests(MainScreen start) : base(start)
    {
    }

    /// <summary>A guild another player's client made (the client gone again), as the list shows it.</summary>
    static void MadeByAnotherPlayer(string account, string chief, string guild, string declaration, GuildJoinCondition takes)
    {
        using (var other = new TownTests.OtherClient(account, chief))
        {
            other.Send(new MSG_CS_GuildCreate { guild_name = guild, declaration = declaration, join_condition = takes, join_level_limit = 1 });
            other.Wait<MSG_SC_MyGuildInfo>();
        }
    }

    /// <summary>
    /// The guild's detail from its row in the guilds' list, which the guild building opens: the guild searched for by its
    /// name, as a player finds one among the many that other players made (the list shows only the rows in its view).
    /// </summary>
    static Panel OpenTheDetailOf(string guild, out Panel list)
    {
        TapBuilding(town => town.guild, () => Visible("AllGuildListPanel"));
        Panel guilds = PanelOf("AllGuildListPanel");
        guilds.Widget<UIInput>("search_input").value = guild;
        Tap(guilds, "search", () => Rows(guilds, "search_list/grid").Exists(r => Label(r, "name") == guild));
        UICamera.Notify(Rows(guilds, "search_list/grid").Find(r => Label(r, "name") == guild).gameObject, "OnClick", null);
        list = guilds;
        Assert.True(Program.RunUntil(() => Visible("GuildDetailPanel"), 150));
        return PanelOf("GuildDetailPanel");
    }

    /// <summary>The detail's apply, answered; then the detail closed, the search stopped and the list closed.</summary>
    void ApplyAndClose(Panel detail, Panel list)
    {
        sent_.Clear();
        Tap(detail, "apply", () => sent_.Contains((int)MessageID.MSG_CS_GuildApplyJoin) && !Visible("CirclePanel"));
        Tap(detail, "back", () => !Visible("GuildDetailPanel"));
        Tap(list, "stop_search", () => list.Widget<UIInput>("search_input").value == "" && !list.WidgetObject("search_list").activeSelf);
        CloseToTheMainScreen(list, "back");
    }

    [Fact]
    public void List_AGuildsRowOpensItsDetail_WhoseApplyIsAnswered_AndAnEmptySearchIsRefused()
    {
        MadeByAnotherPlayer("raven_account", "Raven", "Ravens", "Wings at dawn", GuildJoinCondition.GUILD_JOIN_NEED_APPLY);
        Panel list;
        Panel detail = OpenTheDetailOf("Ravens", out list);
        Assert.Equal("Ravens", Text(detail, "info/name"));
        Assert.Equal("Raven", Text(detail, "info/chief"));
        Assert.Equal("1/30", Text(detail, "info/members"));
        Assert.Equal("Wings at dawn", Text(detail, "info/declaration"));
        Assert.Equal("Takes players from level 1", Text(detail, "condition"));
        ApplyAndClose(detail, list);

        // No name or id to search for: the list says so.
        TapBuilding(town => town.guild, () => Visible("AllGuildListPanel"));
        Tap(PanelOf("AllGuildListPanel"), "search", () => Noticed("Type a guild's name or id to search"));
        CloseToTheMainScreen(PanelOf("AllGuildListPanel"), "back");
    }

    /// <summary>
    /// The player's apply accepted by the chief while the player is in the game: its guild building opens the guild,
    /// which the player leaves again from its detail.
    /// </summary>
    [Fact]
    public void Apply_Accepted_TheGuildBuildingOpensTheGuild()
    {
        using (var lynx = new TownTests.OtherClient("lynx_account", "Lynx"))
        {
            lynx.Send(new MSG_CS_GuildCreate { guild_name = "Lynxes", declaration = "Eyes in the dark", join_condition = GuildJoinCondition.GUILD_JOIN_NEED_APPLY, join_level_limit = 1 });
            lynx.Wait<MSG_SC_MyGuildInfo>();
            Panel list;
            ApplyAndClose(OpenTheDetailOf("Lynxes", out list), list);
            lynx.Send(new MSG_CS_GuildApplicantAccept());
            lynx.Wait<MSG_SC_GuildApplicantAccept>();
        }
        Program.RunUntil(() => false, 30);
        TapBuilding(town => town.guild, () => Visible("GuildMainPanel") || Visible("AllGuildListPanel"));
        Panel guild = PanelOf("GuildMainPanel");
        Assert.True(Visible("GuildMainPanel"));
        Assert.Equal("Lynxes", Text(guild, "name"));

        Tap(guild, "detail", () => Visible("MyGuildPanel") && !Visible("CirclePanel"));
        Panel mine = PanelOf("MyGuildPanel");
        Tap(mine, "detail/manage", () => mine.WidgetObject("detail/manage_menu").activeSelf);
        Tap(mine, "detail/manage_menu/quit", () => UIManager.Instance.popupWindowPanel.Show);
        Tap(UIManager.Instance.popupWindowPanel, "plain/buttons/cancel", () => Visible("AllGuildListPanel"));
        CloseToTheMainScreen(PanelOf("AllGuildListPanel"), "back");
    }

    [Fact]
    public void Apply_ToAGuildThatTakesNobody_IsRefused()
    {
        MadeByAnotherPlayer("bear_account", "Bear", "Bears", "Keep out", GuildJoinCondition.GUILD_JOIN_NOBODY);
        Panel list;
        Panel detail = OpenTheDetailOf("Bears", out list);
        Assert.Equal("Takes nobody", Text(detail, "condition"));
        ApplyAndClose(detail, list);

        // The refusal, as the client tells it: a line of the chat's system channel.
        Tap(Main, "menu/chat", () => Visible("ChatPanel"));
        Panel chat = PanelOf("ChatPanel");
        Tap(chat, "root/tabs/system", () => Array.Exists(chat.WidgetObject("root/list/table").GetComponentsInChildren<SlotChatItem>(),
            l => l.label_text.text.Contains("Bears turned your apply down")));
        CloseToTheMainScreen(chat);
    }
}
