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

    /// <summary>The guild screen the guild building opens: the player's guild, made first where the player has none.</summary>
    Panel OpenTheGuild()
    {
        TapBuilding(town => town.guild, () => Visible("GuildMainPanel") || Visible("AllGuildListPanel"));
        if (Visible("AllGuildListPanel"))
        {
            Tap(PanelOf("AllGuildListPanel"), "create", () => Visible("GuildCreatePanel"));
            PanelOf("GuildCreatePanel").Widget<UIInput>("name_input").value = "Lions";
            Tap(PanelOf("GuildCreatePanel"), "create", () => Visible("GuildMainPanel"));
        }
        return PanelOf("GuildMainPanel");
    }

    [Fact]
    public void Members_TheDetailListsThePlayerAsTheGuildsLeader()
    {
        Panel guild = OpenTheGuild();
        Tap(guild, "detail", () => Visible("MyGuildPanel") && !Visible("CirclePanel"));
        Panel mine = PanelOf("MyGuildPanel");
        Assert.Equal("Lions", Text(mine, "detail/info/name"));
        Assert.Equal("1/30", Text(mine, "detail/info/members"));
        Assert.Equal(Text(Main, "hero_data/name"), Text(mine, "detail/info/chief"));

        Tap(mine, "tabs/members", () => Rows(mine, "members/list/grid").Count == 1);
        Transform row = Rows(mine, "members/list/grid")[0];
        Assert.Equal(Text(Main, "hero_data/name"), Label(row, "name"));
        Assert.True(row.Find("flag_3").gameObject.activeSelf);
        Assert.Equal("Leader", Label(row, "flag_3/label"));
        Assert.Equal("Leader", Text(mine, "members/title"));

        Tap(mine, "back", () => !Visible("MyGuildPanel"));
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
