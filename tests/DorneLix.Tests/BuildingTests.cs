using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using DorneLix.UI.Explore;
using UnityEngine;
using Xunit;

/// <summary>
/// The town's buildings on the main screen, each tapped as NGUI's camera delivers a tap on its collider.
/// </summary>
public class BuildingTests : MainScreenTests
{
    public BuildingTests(MainScreen start) : base(start)
    {
    }

    /// <summary>A tap on a building of the main scene (MainSceneObjects), then the frames until the condition holds.</summary>
    protected static void TapBuilding(Func<MainSceneObjects, Transform> building, Func<bool> then)
    {
        UICamera.Notify(building(MainSceneObjects.Instance).gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(then, 150), "after tapping the building");
    }

    static bool Noticed(string text)
    {
        return Array.Exists(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == text);
    }

    [Fact]
    public void ThePlaceholderBuildings_GiveTheNotOpenNotice_AndAskTheServerNothing()
    {
        foreach (Func<MainSceneObjects, Transform> building in new Func<MainSceneObjects, Transform>[] { o => o.entryworld, o => o.entrypvp, o => o.congress })
        {
            TapBuilding(building, () => Noticed("Not open yet"));
            Program.RunUntil(() => !Noticed("Not open yet"), 300);
        }
        Assert.DoesNotContain(sent_, id => id != (int)MessageID.MSG_CSC_HeartBeat);
        Assert.True(Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void Adventure_OpensTheExploreMap_WithItsStages()
    {
        ExploreMapView map = null;
        TapBuilding(o => o.adventure, () => Visible("ExploreMapPanel") && (map = UnityEngine.Object.FindObjectOfType<ExploreMapView>()) != null
            && map.GetStagePoint(1) != null && map.GetStagePoint(0).gameObject.activeInHierarchy && !map.GetStagePoint(0).StageData.IsFirstOpen);
        Assert.True(map.GetStagePoint(0).StageData.IsOpen);
        Assert.True(map.GetStagePoint(0).GetComponent<BoxCollider>().enabled);
        Assert.False(map.GetStagePoint(1).GetComponent<BoxCollider>().enabled);
        Tap(PanelOf("ExploreMapPanel"), "close", () => !Visible("ExploreMapPanel") && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }
}
