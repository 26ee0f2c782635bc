using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag's list as a new player opens it from the main screen: a row for each kind held, all in view from the first,
/// and a finger's drag that scrolls the list.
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

    /// <summary>How far the top of the widget lies below the top of the panel's clip region.</summary>
    static float BelowClipTop(UIPanel clip, UIWidget w)
    {
        Vector4 region = clip.finalClipRegion;
        return region.y + region.w * 0.5f - clip.transform.InverseTransformPoint(w.worldCorners[1]).y;
    }

    [Fact]
    public void Bag_ListsEveryKind_InView_AndADragUpSpringsBackToTheFirstRow()
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        Panel bag = PanelOf("UserBagPanel");
        UIPanel clip = bag.Widget<UIPanel>("props");
        Assert.Equal(new List<string> { "Healing potion", "Iron ore", "Gold pouch", "Exp potion" },
            Rows(bag, "props/grid").ConvertAll(r => Label(r, "name")));
        // The four rows fit the clip: the list opens with the first kind's row at the clip's top and all four in view.
        UIWidget first = bag.Widget<UIWidget>("props/grid/item0000");
        Assert.Equal(0f, BelowClipTop(clip, first), 2);
        Assert.All(Rows(bag, "props/grid"), r => Assert.True(clip.IsVisible(r.GetComponent<UIWidget>())));

        // A drag up on the first row carries it above the clip; let go, the list springs back to its first row.
        Drag(first.gameObject, new Vector2(0f, 300f));
        Assert.False(clip.IsVisible(first));
        Assert.True(Program.RunUntil(() => Math.Abs(BelowClipTop(clip, first)) < 0.5f, 100));
        Assert.All(Rows(bag, "props/grid"), r => Assert.True(clip.IsVisible(r.GetComponent<UIWidget>())));
        Assert.Equal("Exp potion", Text(bag, "props/grid/item0003/name"));
        Assert.Equal("2", Text(bag, "props/grid/item0003/holder/new_grid_prop_square(Clone)/overlap/label"));
        CloseToTheMainScreen(bag);
    }
}
