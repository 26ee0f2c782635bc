using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The arena's challenge fought to its result (a start of its own, as the battle leaves the main scene): the stand-in's
/// rank-1 robot (static hero 2501: 600 hp, attack 60) against the player's hero (1000 hp, attack 100), each side fought by
/// the code's pvp AI (an arena duel gives the player's heroes to the AI too), in the arena's scene.
/// </summary>
public class ArenaBattleTests : MainScreenTests
{
    public ArenaBattleTests(MainScreen start) : base(start)
    {
    }

    /// <summary>
    /// From the main screen: the arena building, the challenge of the selected rival (the best ranked), the start of the
    /// duel's line-up, then the battle until its result screen shows.
    /// </summary>
    internal static void FightTheChallenge(List<int> sent)
    {
        TapBuilding(o => o.arena, () => Visible("ArenaPanel") && Text(PanelOf("ArenaPanel"), "rivals/name") != "");
        Tap(PanelOf("ArenaPanel"), "challenge", () => Visible("DuelPreparePanel"));
        List<BattlePlayer> players = StartTheDuel(sent, MessageID.MSG_CS_ArenaChallenge);
        Assert.True(EngineLoop.RunUntil(() => players.Exists(p => p.allHeroDead), 1f / 30f, 30 * 60));
        Assert.True(players[1].allHeroDead);
        Assert.True(players[0].hero.status.alive);
        Assert.True(Program.RunUntil(() => UIManager.Instance.IsPanelVisible<StageVictoryPanel>(), 600));
    }

    /// <summary>
    /// The duel's line-up started: its challenge sent, then the battle until its opening is over; the player against the
    /// rival's robot, each on its side, 2 m apart. The battle's players.
    /// </summary>
    internal static List<BattlePlayer> StartTheDuel(List<int> sent, MessageID challenge)
    {
        Tap(PanelOf("DuelPreparePanel"), "start", () => BattlefieldManager.Instance != null && BattlefieldManager.Instance.battleHasStarted);
        Assert.Contains((int)challenge, sent);
        BattleTests.AddEffectPools();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));
        List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
        Assert.Equal(2, players.Count);
        Assert.True(players[0].localPlayer);
        Assert.Equal(2f, players[1].hero.transform.position.z);
        return players;
    }

    // The victory over the rank-1 robot: the result screen shows the arena's ranks, 5 before and 1 after, and the rank
    // risen; back on the main screen, the arena shows the player first, with no challenge left today.
    [Fact]
    public void Arena_TheChallengeIsFoughtAndWon_AndThePlayerTakesTheRivalsRank()
    {
        FightTheChallenge(sent_);
        StageVictoryPanel result = UIManager.Instance.GetPanel<StageVictoryPanel>();
        Assert.True(result.flag_victory.activeSelf);
        Assert.True(result.arenaLayout.showPart.activeSelf);
        Assert.False(result.stageLayout.showPart.activeSelf);
        Assert.Equal("5", result.lb_rank_before.text);
        Assert.Equal("1", result.lb_rank_after.text);
        Assert.True(Program.RunUntil(() => Visible("ArenaRankRisePanel"), 150));

        UICamera.Notify(result.obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        TapBuilding(o => o.arena, () => Visible("ArenaPanel") && Text(PanelOf("ArenaPanel"), "rivals/name") != "");
        Panel arena = PanelOf("ArenaPanel");
        Assert.Equal("Rank 1", Text(arena, "my_rank"));
        Assert.Equal("0/1", Text(arena, "times"));
        // The beaten robot took the player's rank; the next robot is the best ranked rival now.
        Assert.Equal("Rank 2", Text(arena, "rivals/rank"));
        CloseToTheMainScreen(arena, "close");
    }
}

/// <summary>
/// The arena's challenge when none is left today (one a day): the client offers to buy one with diamonds, and the
/// stand-in refuses it, as a new player has none (a start of its own, as its first challenge leaves the main scene).
/// </summary>
public class ArenaChallengeRefusedTests : MainScreenTests
{
    public ArenaChallengeRefusedTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Arena_ASecondChallengeToday_IsOfferedForDiamonds_AndRefusedForWantOfThem()
    {
        ArenaBattleTests.FightTheChallenge(sent_);
        UICamera.Notify(UIManager.Instance.GetPanel<StageVictoryPanel>().obj_confirm_button, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));

        TapBuilding(o => o.arena, () => Visible("ArenaPanel") && Text(PanelOf("ArenaPanel"), "rivals/name") != "");
        Panel arena = PanelOf("ArenaPanel");
        Tap(arena, "challenge", () => Visible("DuelPreparePanel"));
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(PanelOf("DuelPreparePanel"), "start", () => popup.Show);
        Assert.Equal("No challenge left today. Buy one for 10 diamonds?", popup.WidgetObject("plain/text").GetComponentInChildren<UILabel>().text);
        sent_.Clear();
        Tap(popup, "plain/buttons/cancel", () => Noticed("Not enough diamonds"));
        Assert.Contains((int)MessageID.MSG_CS_ArenaChallenge, sent_);
        // No battle: the duel's line-up and the arena stay, the player's rank as it was.
        Assert.False(Program.RunUntil(() => BattlefieldManager.Instance.battleHasStarted, 60));
        Assert.True(Visible("DuelPreparePanel"));
        Assert.Equal("Rank 1", Text(arena, "my_rank"));
        Assert.Empty(exceptions_);
    }
}

/// <summary>
/// The pvp building: the 3v3 activity (18), whose line-up opens before a team is made, then the team and its match, fought
/// to its result as the arena's duel is (a start of its own for the match, as its battle leaves the main scene).
/// </summary>
public class PvpTests : MainScreenTests
{
    public PvpTests(MainScreen start) : base(start)
    {
    }

    // The line-up of the 3v3: the player's one hero in its list, the confirm button that makes the team, the element
    // filter's title.
    [Fact]
    public void Pvp_OpensThe3v3sLineUp_WithThePlayersHero()
    {
        TapBuilding(o => o.pvp, () => Visible("NewSmallLineUpPanel"));
        Panel lineup = PanelOf("NewSmallLineUpPanel");
        Assert.Equal("Start", Text(lineup, "ok/label"));
        Assert.Equal("All elements", Text(lineup, "attribute/create_popup_list_up(Clone)/main/label"));
        Transform rows = lineup.WidgetObject("heroes/view/grid").transform;
        Assert.Single(rows.GetComponentsInChildren<NewSmallLineUPHeroListItem>());
        Assert.NotNull(rows.GetComponentInChildren<GridHeroSquare>());
        CloseToTheMainScreen(lineup, "close");
    }
}

public class PvpMatchTests : MainScreenTests
{
    public PvpMatchTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The match started, fought by the AI until the robots are down; its result screen.</summary>
    internal static PvpStatisticsPanel FightTheMatch()
    {
        BattleTests.AddEffectPools();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle, 1f / 30f, 600));
        List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
        Assert.True(EngineLoop.RunUntil(() => players.Exists(p => p.allHeroDead), 1f / 30f, 30 * 60));
        Assert.True(players[1].allHeroDead);
        Assert.True(Program.RunUntil(() => Visible("PvpStatisticsPanel"), 600));
        return (PvpStatisticsPanel)PanelOf("PvpStatisticsPanel");
    }

    // The line-up confirmed makes the team (the player its leader, two places open); its start matches it with the
    // stand-in's robot, which the battle's loading names beside the player; the duel is won, and the result shows the
    // player on the winning side, the mvp, and the robot on the other.
    [Fact]
    public void Pvp_TheTeamIsMadeAndMatched_AndTheBattleWon()
    {
        string me = Text(Main, "hero_data/name");
        TapBuilding(o => o.pvp, () => Visible("NewSmallLineUpPanel"));
        Tap(PanelOf("NewSmallLineUpPanel"), "ok", () => Visible("TeamTwoInvitePanel"));
        Assert.Contains((int)MessageID.MSG_CS_TeamCreate, sent_);
        Panel team = PanelOf("TeamTwoInvitePanel");
        Assert.Equal("Battle of honour", Text(team, "title"));
        List<SlotTeamInviteItem> slots = new List<SlotTeamInviteItem>(team.WidgetObject("members/view/grid").GetComponentsInChildren<SlotTeamInviteItem>());
        Assert.Equal(3, slots.Count);
        Assert.Equal(me, slots[0].playerName.text);
        Assert.True(slots[0].leader_flag_.gameObject.activeSelf);
        Assert.False(slots[1].open.activeSelf);

        // The battle's loading: a frame for each side's player.
        Func<List<string>> loading = () => new List<UILabel>(UIManager.Instance.Loading.WidgetObject("multiplayer/grid").GetComponentsInChildren<UILabel>())
            .FindAll(l => l.name == "name").ConvertAll(l => l.text);
        List<string> frames = null;
        Tap(team, "start", () => (frames = loading()).Count == 2);
        Assert.Contains((int)MessageID.MSG_CS_TeamAutoMatch, sent_);
        Assert.True(Program.RunUntil(() => BattlefieldManager.Instance.battleHasStarted, 600));
        Assert.Equal(me, frames[0]);
        string rival = frames[1];
        Assert.NotEqual("", rival);

        PvpStatisticsPanel result = FightTheMatch();
        Assert.True(result.victoryOrLose[0].gameObject.activeSelf);
        Assert.False(result.victoryOrLose[1].gameObject.activeSelf);
        Assert.Equal(me, Text(result, "sides/win/grid/Slot0/name"));
        Assert.Equal(rival, Text(result, "sides/lose/grid/Slot0/name"));
        Assert.Equal(me, Text(result, "mvp/name"));

        Tap(result, "mvp/box", () => !result.mvpAniamtion.gameObject.activeSelf);
        UICamera.Notify(result.closeBtn, "OnClick", null);
        Assert.True(Program.RunUntil(Program.MainScreenShown, 600));
        Assert.Empty(exceptions_);
    }
}
