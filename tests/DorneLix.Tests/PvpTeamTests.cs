using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

/// <summary>The pvp team with another player: a friend in the game invited from the team's invite list joins it.</summary>
public class PvpTeamTests : MainScreenTests
{
    public PvpTeamTests(MainScreen start) : base(start)
    {
    }

    // The friend's row's invite reaches the friend as the team's invite; its join puts it in the team, and the player's
    // team screen shows its row beside the player's: its name and its power (its hero's 1111), not the leader.
    [Fact]
    public void PvpTeam_AFriendInvited_JoinsFromItsInvite_AndItsRowShowsItsNameAndPower()
    {
        using (var mate = new TownTests.OtherClient("mate_account", "Mate"))
        {
            mate.Wait<MSG_SC_EnterGameFinish>();
            Panel social;
            Panel add = UserScreensTests.AddFriend(out social);
            Transform row = Rows(add, "recommend/list/grid").Find(r => Label(r, "name") == "Mate");
            Tap(add, "recommend/list/grid/" + row.name + "/add", () => Label(row, "add/label") == "Asked");
            Tap(add, "hit_close", () => !Visible("FriendAddPanel"));
            CloseToTheMainScreen(social, "close");
            UserScreensTests.Agree(mate);

            string me = Text(Main, "hero_data/name");
            Panel team = RulesTeamIslandTests.MakeThePvpTeam();
            Tap(team, "invite", () => Visible("UserInvitePanel") && Rows(PanelOf("UserInvitePanel"), "users/grid").Count == 1);
            Panel invite = PanelOf("UserInvitePanel");
            Transform friend = Rows(invite, "users/grid")[0];
            Assert.Equal("Mate", Label(friend, "name"));
            MSG_SC_TeamInvite invited = null;
            Tap(invite, "users/grid/" + friend.name + "/invite", () => (invited = mate.Received<MSG_SC_TeamInvite>()) != null);
            Assert.Contains((int)MessageID.MSG_CS_TeamInviteRealTime, sent_);
            Assert.Equal(ErrorCode.NoError, invited.ret);
            Assert.Equal(me, invited.user_name);
            Assert.Equal(18u, invited.team_custom.activity_id);

            // The join (as the invite's bubble sends it): the team sent to the friend (after its team of none on entering).
            mate.Received<MSG_SC_TeamInfo>();
            mate.Send(new MSG_CS_TeamApply { team_id = (uint)invited.team_id, team_guid = invited.team_guid, team_password = invited.team_password });
            Assert.Equal(ErrorCode.NoError, mate.Wait<MSG_SC_TeamApply>().ret);
            Assert.Equal(new[] { me, "Mate" }, mate.Wait<MSG_SC_TeamInfo>().info.members.ConvertAll(m => m.name));

            Tap(invite, "hit_close", () => !Visible("UserInvitePanel") && Visible("TeamTwoInvitePanel"));
            List<SlotTeamInviteItem> slots = new List<SlotTeamInviteItem>(team.WidgetObject("members/view/grid").GetComponentsInChildren<SlotTeamInviteItem>());
            Assert.True(Program.RunUntil(() => slots[1].open.activeSelf, 150));
            Assert.Equal(me, slots[0].playerName.text);
            Assert.Equal("Mate", slots[1].playerName.text);
            Assert.Equal("Power 1111", slots[1].playerPower.text);
            Assert.True(slots[0].leader_flag_.gameObject.activeSelf);
            Assert.False(slots[1].leader_flag_.gameObject.activeSelf);
            Assert.False(slots[2].open.activeSelf);
            Assert.Empty(exceptions_);
        }
    }
}
