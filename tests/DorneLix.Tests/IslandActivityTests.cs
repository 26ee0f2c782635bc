using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The island's challenge fought from its map, and the activity task's daily check claimed, each from the main screen.
/// </summary>
public class IslandActivityTests : MainScreenTests
{
    public IslandActivityTests(MainScreen start) : base(start)
    {
    }

    const string CheckPage = "pages/daily_check_page(Clone)";

    [Fact]
    public void ActivityTask_ListsTheDailyCheck_WhoseAwardIsClaimedOnce()
    {
        // A new player's first sign-in of the month waits: the button's red dot.
        Assert.True(Main.WidgetObject("activity_task/red").activeSelf);
        Tap(Main, "activity_task", () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").transform.Find(CheckPage) != null
            && Rows(PanelOf("ActivityNormalPanel"), CheckPage + "/list/grid").Count == 1);
        Panel activities = PanelOf("ActivityNormalPanel");
        Assert.Equal("Daily check", Label(Rows(activities, "tabs/grid")[0], "toggle/name"));
        Assert.Equal("Sign-ins of month " + DateTime.Now.Month, Text(activities, CheckPage + "/upper/month"));
        Assert.Equal("0", Text(activities, CheckPage + "/upper/times"));
        Transform day = Rows(activities, CheckPage + "/list/grid")[0];
        Assert.True(day.Find("light").gameObject.activeSelf);
        Assert.False(day.Find("tick").gameObject.activeSelf);

        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        sent_.Clear();
        UICamera.Notify(day.Find("pos/new_grid_award_square(Clone)").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Text(activities, CheckPage + "/upper/times") == "1", 150));
        day = Rows(activities, CheckPage + "/list/grid")[0];
        Assert.True(day.Find("tick").gameObject.activeSelf);
        Assert.False(day.Find("light").gameObject.activeSelf);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        Assert.Contains((int)MessageID.MSG_CS_ActivityCommand, sent_);

        // Claimed: a second tap claims nothing, it shows the award's detail.
        sent_.Clear();
        UICamera.Notify(day.Find("pos/new_grid_award_square(Clone)").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("ItemDetailPanel"), 150));
        Assert.DoesNotContain((int)MessageID.MSG_CS_ActivityCommand, sent_);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        Assert.Empty(exceptions_);
    }
}
