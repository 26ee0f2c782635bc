using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The tips a tapped widget shows.
/// </summary>
public class BagScreensTests : MainScreenTests
{
    public BagScreensTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Tips_TheRankingsTipShowsItsText_AndATapOnItClosesIt()
    {
        Tap(Main, "rank", () => Visible("RankingPanel") && Text(PanelOf("RankingPanel"), "my_rank") != "");
        Panel rank = PanelOf("RankingPanel");
        Tap(rank, "tips", () => Visible("TipsPanel"));
        Panel tips = PanelOf("TipsPanel");
        Assert.Equal("The players by their level", Text(tips, "text"));

        UICamera.Notify(tips.gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(() => !Visible("TipsPanel"), 30));
        CloseToTheMainScreen(rank, "close");
    }
}
