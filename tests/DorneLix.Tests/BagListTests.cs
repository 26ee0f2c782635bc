using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag's list as a new player opens it from the main screen: a row for each kind held, and a finger's drag that
/// scrolls the list.
/// </summary>
public class BagListTests : MainScreenTests
{
    public BagListTests(MainScreen start) : base(start)
    {
    }

    /// <summary>A finger's drag on the object by delta, in steps, as NGUI's camera delivers it: press, drags, release.</summary>
    static void Drag(GameObject go, Vector2 delta)
    {
        var touch = new UICamera.MouseOrTouch { current = go, pressed = go, dragged = go };
        UICamera.currentTouch = touch;
        UICamera.Notify(go, "OnPress", true);
        UICamera.Notify(go, "OnDragStart", null);
        for (int i = 0; i < 10; i++)
        {
            touch.delta = delta / 10f;
            touch.totalDelta += touch.delta;
            UICamera.Notify(go, "OnDrag", touch.delta);
            Program.RunUntil(() => false, 1);
        }
        UICamera.Notify(go, "OnDragEnd", null);
        UICamera.Notify(go, "OnPress", false);
        UICamera.currentTouch = null;
    }

    [Fact]
    public void Bag_ListsEveryKind_AndADragUpBringsTheLastKindsRowIntoView()
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        Panel bag = PanelOf("UserBagPanel");
        UIPanel clip = bag.Widget<UIPanel>("props");
        Assert.Equal(new List<string> { "Healing potion", "Iron ore", "Gold pouch", "Exp potion" },
            Rows(bag, "props/grid").ConvertAll(r => Label(r, "name")));
        // The clip shows the first kinds; the last one's row lies below it.
        Assert.True(clip.IsVisible(bag.Widget<UIWidget>("props/grid/item0000")));
        Assert.False(clip.IsVisible(bag.Widget<UIWidget>("props/grid/item0003")));

        // A drag up on the first row scrolls the list until the last kind's row shows, bound to it.
        Drag(bag.WidgetObject("props/grid/item0000"), new Vector2(0f, 300f));
        Assert.True(Program.RunUntil(() => clip.IsVisible(bag.Widget<UIWidget>("props/grid/item0003")), 100));
        Assert.Equal("Exp potion", Text(bag, "props/grid/item0003/name"));
        Assert.Equal("2", Text(bag, "props/grid/item0003/holder/new_grid_prop_square(Clone)/overlap/label"));
        CloseToTheMainScreen(bag);
    }
}
