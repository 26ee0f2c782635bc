using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

/// <summary>
/// The guild's own screens, from the guild screen the guild building opens (the player's guild Lions made first from the
/// guilds' list where it has none): its members, its donation and its bulletin, as the game server stand-in answers.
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
        Tap(change, "enter", () => !Visible("GuildChangeBulletinPanel") && Noticed("The bulletin is saved"));
        Assert.Equal("Hunt at dusk", Text(mine, "detail/bulletin"));
        Assert.Equal("Hunt at dusk", Text(guild, "bulletin"));
        CloseTheDetail(mine);
        CloseToTheMainScreen(guild, "back");

        // Kept: the guild shows it when it opens again.
        guild = OpenTheGuild();
        Assert.Equal("Hunt at dusk", Text(guild, "bulletin"));
        CloseToTheMainScreen(guild, "back");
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

    [Fact]
    public void List_AGuildsRowOpensItsDetail_WhoseApplyIsAnswered_AndAnEmptySearchIsRefused()
    {
        using (var raven = new TownTests.OtherClient("raven_account", "Raven"))
        {
            raven.Send(new MSG_CS_GuildCreate { guild_name = "Ravens", declaration = "Wings at dawn", join_condition = GuildJoinCondition.GUILD_JOIN_NEED_APPLY,
                join_level_limit = 1 });
            raven.Wait<MSG_SC_MyGuildInfo>();
        }
        TapBuilding(town => town.guild, () => Visible("AllGuildListPanel"));
        Panel list = PanelOf("AllGuildListPanel");

        // No name or id to search for: the list says so.
        Tap(list, "search", () => Noticed("Type a guild's name or id to search"));

        Transform ravens = Rows(list, "list/grid").Find(r => Label(r, "name") == "Ravens");
        UICamera.Notify(ravens.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("GuildDetailPanel"), 150));
        Panel detail = PanelOf("GuildDetailPanel");
        Assert.Equal("Ravens", Text(detail, "info/name"));
        Assert.Equal("Raven", Text(detail, "info/chief"));
        Assert.Equal("1/30", Text(detail, "info/members"));
        Assert.Equal("Wings at dawn", Text(detail, "info/declaration"));
        Assert.Equal("Takes players from level 1", Text(detail, "condition"));

        sent_.Clear();
        Tap(detail, "apply", () => sent_.Contains((int)MessageID.MSG_CS_GuildApplyJoin) && !Visible("CirclePanel"));
        Tap(detail, "back", () => !Visible("GuildDetailPanel"));
        CloseToTheMainScreen(list, "back");
    }
}
