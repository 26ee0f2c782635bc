using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The town's summons, bulletin and activity hall, each tapped as NGUI's camera delivers a tap on its collider.
/// </summary>
public class SummonsActivityTests : MainScreenTests
{
    public SummonsActivityTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Bulletin_ListsItsActivities_AndTheOneTappedShowsItsPage()
    {
        TapBuilding(o => o.bulletin, () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").WidgetObject("default").activeSelf);
        Panel bulletin = PanelOf("ActivityNormalPanel");
        // The bulletin's two activities the stand-in sent; the first is open.
        List<Transform> tabs = Rows(bulletin, "tabs/grid");
        Assert.Equal(new[] { "Arena rush", "Stage sprint" }, tabs.ConvertAll(t => Label(t, "toggle/name")));
        Assert.Equal("Arena rush", Text(bulletin, "default/name"));

        UICamera.Notify(tabs[1].Find("toggle").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Text(bulletin, "default/name") == "Stage sprint", 150));
        Assert.Equal("Clear the most stages this week.", Text(bulletin, "default/table/desc"));
        Assert.Equal("The top ten: 5000 gold", Text(bulletin, "default/table/award_desc"));
        Assert.False(bulletin.WidgetObject("default/jump").activeSelf);
        Tap(bulletin, "close", () => !Visible("ActivityNormalPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void ActivityHall_ListsItsActivities_AndTheOneTappedShowsItsPage()
    {
        TapBuilding(o => o.aggregate, () => Visible("ActivityNormalPanel") && PanelOf("ActivityNormalPanel").WidgetObject("default").activeSelf);
        Panel hall = PanelOf("ActivityNormalPanel");
        List<Transform> tabs = Rows(hall, "tabs/grid");
        Assert.Equal(new[] { "Double gold", "Hero trial" }, tabs.ConvertAll(t => Label(t, "toggle/name")));
        Assert.Equal("Double gold", Text(hall, "default/name"));

        UICamera.Notify(tabs[1].Find("toggle").gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => Text(hall, "default/name") == "Hero trial", 150));
        Assert.Equal("Each hero you summon this week counts.", Text(hall, "default/table/desc"));
        Assert.Equal("Three summons: 100 diamonds", Text(hall, "default/table/award_desc"));
        Tap(hall, "close", () => !Visible("ActivityNormalPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    static string Label(Transform row, string path) { return row.Find(path).GetComponent<UILabel>().text; }

    /// <summary>The rows a list shows (its active items), in their order.</summary>
    static List<Transform> Rows(Panel panel, string grid)
    {
        var rows = new List<Transform>();
        Transform parent = panel.WidgetObject(grid).transform;
        for (int i = 0; i < parent.childCount; i++)
        {
            if (parent.GetChild(i).gameObject.activeSelf) rows.Add(parent.GetChild(i));
        }
        rows.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        return rows;
    }
}
