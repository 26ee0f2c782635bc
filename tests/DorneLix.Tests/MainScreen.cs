using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// One start for the menu's screens, as the host runs it: the shipped data, the update server and the game server
/// stand-in, the login and the main screen with the player's data the stand-in sends.
/// </summary>
public sealed class MainScreen : IDisposable
{
    readonly TcpListener server_ = StartTests.StartGameServer();
    readonly HttpListener updateServer_;

    public MainScreen()
    {
        TestProcess.StartAfresh();
        updateServer_ = TestProcess.ServeUpdateServer();
        bool finished = false;
        Application.LogCallback onLog = (condition, stack, type) => finished |= condition.StartsWith("Finished, Has Error:False");
        Application.logMessageReceived += onLog;
        Program.BuildStartScene();
        bool shown = Program.RunUntil(() => finished, 3000) && Program.EnterGame(900);
        Application.logMessageReceived -= onLog;
        Assert.True(shown, "the main screen did not show");
    }

    public void Dispose()
    {
        updateServer_.Stop();
        server_.Stop();
        EngineLoop.Reset();
        TestProcess.DeleteFolder();
    }
}

/// <summary>
/// The tests that start from the main screen: the log's exceptions and the messages the client sent, and the player's
/// taps as NGUI delivers them.
/// </summary>
public abstract class MainScreenTests : IClassFixture<MainScreen>, IDisposable
{
    protected readonly List<string> exceptions_ = new List<string>();
    // The ids of the messages the client sent, as it logs them.
    protected readonly List<int> sent_ = new List<int>();

    protected MainScreenTests(MainScreen start)
    {
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
    }

    void OnLog(string condition, string stack, LogType type)
    {
        if (type == LogType.Exception) exceptions_.Add(condition + "\n" + stack);
        if (condition.StartsWith("send message: ")) sent_.Add(int.Parse(condition.Substring("send message: ".Length)));
    }

    protected static Type TypeOf(string panel) { return PanelCollection.Instance.PanelType(panel); }

    protected static Panel PanelOf(string panel) { return UIManager.Instance.GetPanel(TypeOf(panel)); }

    protected static bool Visible(string panel) { return UIManager.Instance.IsPanelVisible(TypeOf(panel)); }

    /// <summary>A tap as NGUI's camera delivers it, then the frames until the condition holds.</summary>
    protected static void Tap(Panel panel, string widget, Func<bool> then)
    {
        UICamera.Notify(panel.WidgetObject(widget), "OnClick", null);
        Assert.True(Program.RunUntil(then, 150), "after tapping " + widget);
    }

    /// <summary>The main screen as it is now (the game unloads it while the line-up shows, and loads it again).</summary>
    protected static Panel Main { get { return PanelOf("MainPanel"); } }

    protected static string Text(Panel panel, string label) { return panel.Widget<UILabel>(label).text; }

    /// <summary>The panel closed by a tap beside it (or on the button given), and the main screen showing again.</summary>
    protected void CloseToTheMainScreen(Panel panel, string button = "hit_close")
    {
        string name = panel.GetType().Name;
        Tap(panel, button, () => !Visible(name) && Visible("MainPanel"));
        Assert.Empty(exceptions_);
    }

    /// <summary>A tap on a building of the main scene (MainSceneObjects), then the frames until the condition holds.</summary>
    protected static void TapBuilding(Func<MainSceneObjects, Component> building, Func<bool> then)
    {
        UICamera.Notify(building(MainSceneObjects.Instance).gameObject, "OnClick", null);
        Assert.True(Program.RunUntil(then, 150), "after tapping the building");
    }

    /// <summary>Whether the notice line shows the text.</summary>
    protected static bool Noticed(string text)
    {
        return Array.Exists(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == text);
    }

    /// <summary>The text of the label at the path below a row.</summary>
    protected static string Label(Transform row, string path) { return row.Find(path).GetComponent<UILabel>().text; }

    /// <summary>The rows a list shows (its active items), in their order.</summary>
    protected static List<Transform> Rows(Panel panel, string grid)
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
