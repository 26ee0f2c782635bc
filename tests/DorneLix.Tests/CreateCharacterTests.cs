using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

/// <summary>
/// A new install's first start: its account has no character on the game server, so the game server login shows the
/// creation screen (SelectCharacterPanel) before the game is entered.
/// </summary>
public class CreateCharacterTests : IDisposable
{
    readonly Type creation_ = PanelCollection.Instance.PanelType("SelectCharacterPanel");
    readonly List<string> logs_ = new List<string>();
    readonly List<string> exceptions_ = new List<string>();
    readonly TcpListener gameServer_;
    readonly HttpListener updateServer_;

    public CreateCharacterTests()
    {
        TestProcess.StartAfresh();
        Application.logMessageReceived += OnLog;
        gameServer_ = StartTests.StartGameServer();
        updateServer_ = TestProcess.ServeUpdateServer();
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        updateServer_.Stop();
        gameServer_.Stop();
        EngineLoop.Reset();
        TestProcess.DeleteFolder();
    }

    void OnLog(string condition, string stack, LogType type)
    {
        logs_.Add(condition);
        if (type == LogType.Exception) exceptions_.Add(condition);
    }

    /// <summary>The game started as a new install, the player's tap on enter, until the creation screen shows.</summary>
    Panel StartToCreation()
    {
        Program.BuildStartScene();
        bool tapped = false;
        Assert.True(Program.RunUntil(() => (tapped = tapped || Program.TapEnterGame()) && UIManager.Instance.IsPanelVisible(creation_), 3900));
        return UIManager.Instance.GetPanel(creation_);
    }

    static bool FromUserNames(string name)
    {
        List<table.UserNameRecord> rows = TableManager.Instance.user_names_.RecordList;
        return rows.Exists(last => rows.Exists(first => name == last.last_name + first.male_first_name));
    }

    [Fact]
    public void NewAccount_CreatesItsCharacter_ThenEntersTheGameAsIt()
    {
        Panel panel = StartToCreation();
        UIInput name = panel.Widget<UIInput>("name_input");
        // The screen offers a random name from user_names (the swordman is male); the random-name button draws another.
        string offered = name.value;
        Assert.True(FromUserNames(offered), offered);
        UICamera.Notify(panel.WidgetObject("rand_name"), "OnClick", null);
        Assert.True(FromUserNames(name.value), name.value);
        Assert.NotEqual(offered, name.value);

        name.value = "Alden";
        UICamera.Notify(panel.WidgetObject("create"), "OnClick", null);
        // The push notices of the first entry tapped away as the host does.
        Assert.True(Program.RunUntil(() => { Program.TapPushNotice(); return Program.MainScreenShown(); }, 900));
        Assert.Equal("Alden", UnityEngine.Object.FindObjectOfType<UserHeroData>().userName.text);
        // The creation scene and screen are gone with the login.
        Assert.Null(CharacterScenesActive.instance);
        Assert.False(UIManager.Instance.IsPanelVisible(creation_));
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void Creation_RefusesAnEmptyNameItself_AndANameAnotherAccountHoldsAsTheServerAnswers()
    {
        // Another install (another account) takes the name first.
        Panel panel = StartToCreation();
        panel.Widget<UIInput>("name_input").value = "Brenna";
        UICamera.Notify(panel.WidgetObject("create"), "OnClick", null);
        Assert.True(Program.RunUntil(Program.InGame, 300));
        TestProcess.StartAfresh();
        int second = logs_.Count;

        panel = StartToCreation();
        UIInput name = panel.Widget<UIInput>("name_input");
        name.value = string.Empty;
        UICamera.Notify(panel.WidgetObject("create"), "OnClick", null);
        Assert.Equal(Text.select_role_input_name, UIManager.Instance.noticePanel.GetComponentInChildren<NoticePanelItem>().label.text);

        name.value = "Brenna";
        UICamera.Notify(panel.WidgetObject("create"), "OnClick", null);
        Assert.True(Program.RunUntil(() => logs_.Contains("Create Char failed: " + ErrorCode.Err_char_name_repeat), 300));
        // Only the second tap sent the request; the player stays on the creation screen.
        string send = "send message: " + MessageMapping.Query(typeof(MSG_CS_CreateChar));
        Assert.Single(logs_.GetRange(second, logs_.Count - second).FindAll(l => l == send));
        Assert.True(UIManager.Instance.IsPanelVisible(creation_));
        Assert.Equal(NetworkManager.Status.CREATE_CHAR, NetworkManager.Instance.NetStatus);
        Assert.Empty(exceptions_);
    }
}
