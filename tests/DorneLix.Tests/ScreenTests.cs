/*
 * Builds the UI the way the game's start does, from the prefabs, and connects a NetworkManager to
 * a loopback game server so mail messages reach their handlers. The tests then check the inbox
 * panel's widgets and the request its claim button sends. The constructor's order matters:
 * resource path, cleanups, MainRoot, UIRoot, the managers, then UIManager's AwakeCoroutine run
 * until the UI is ready. Only after that are the log hook and the connection added. Errors and
 * exceptions logged during a test are collected in errors_, and each test asserts that none were
 * logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DorneLix;
using DorneLix.Network;
using DorneLix.UI;
using ProtoBuf;
using proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Screens as the start leaves them: MainRoot, the UI root and UIManager (with its global panels) built from the
/// prefabs under game/Resources, and a game server on 127.0.0.1 whose messages reach the handlers.
/// </summary>
public class ScreenTests : IDisposable
{
    readonly TcpListener listener_ = new TcpListener(IPAddress.Loopback, 0);
    readonly Codec codec_ = new Codec();
    readonly List<string> errors_ = new List<string>();
    readonly NetworkManager network_;
    readonly TcpClient server_;
    /// <summary>
    /// The inbox panel's type is resolved by its name once per test instance.
    /// </summary>
    readonly Type inbox_ = PanelCollection.Instance.PanelType("MailInboxPanel");

    public ScreenTests()
    {
        EngineLoop.Reset();
        // Resources.Load reads prefabs from game/Resources under the test root.
        EngineLoop.ResourcesPath = Path.Combine(TestProcess.Root, "game", "Resources");
        LoginManager.Instance.CleanUp();
        // A fresh process holds no player action back (a start stopped mid GS login leaves it set).
        Connection.CleanUp();
        MailManger.Instance.CleanUp();
        GlobalVars.Instance = null;
        // As InitGame does: MainRoot, the UI root, the managers under MainRoot, then UIManager's own start.
        ResourceManager.InstantiateResource(Resources.Load("Prefabs_System/MainRoot"));
        UIManager.UIRootGo = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefabs_System/UIRoot"));
        // s_instance is assigned directly so UIManager.Instance resolves before its start
        // coroutine runs.
        UIManager.s_instance = AddManager<UIManager>();
        network_ = AddManager<NetworkManager>();
        UIManager.Instance.StartCoroutine(UIManager.Instance.AwakeCoroutine());
        // Frames run until UIManager's start has marked the real UI ready, and the test fails if
        // that never happens within the limit.
        Assert.True(EngineLoop.RunUntil(() => GlobalVars.Instance.isRealUIReady, 0.02f, 100));
        // The hook is added only after the start, so messages logged while building the UI don't
        // count against a test.
        Application.logMessageReceived += OnLog;

        // OpenState comes from NetworkTests and filters no message.
        network_.netState = new NetworkTests.OpenState();
        listener_.Start();
        bool? connected = null;
        network_.connection.Open(new Connection.Configuration("127.0.0.1", ((IPEndPoint)listener_.LocalEndpoint).Port, ConnectState.ConnectType.GAMESERVER), ok => connected = ok);
        server_ = listener_.AcceptTcpClient();
        Assert.True(SpinWait.SpinUntil(() => connected.HasValue, 5000) && connected.Value);
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        network_.connection.Close();
        server_.Close();
        listener_.Stop();
        EngineLoop.Reset();
    }

    void OnLog(string condition, string stack, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception) errors_.Add(condition);
    }

    /// <summary>
    /// Each manager gets its own GameObject under MainRoot's managers object.
    /// </summary>
    static T AddManager<T>() where T : Component
    {
        var go = new GameObject(typeof(T).Name);
        go.transform.parent = MainRoot.Instance.managers.transform;
        return go.AddComponent<T>();
    }

    void ServerSend(IExtensible message)
    {
        byte[] bytes = codec_.Encode(message, 0, EncryptType.Fixed, null);
        server_.GetStream().Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// The first message the client sent, decoded on the server side with the same codec.
    /// </summary>
    IExtensible ServerReceive()
    {
        // The buffer is new on each call, so any bytes after the first decoded frame are dropped.
        var received = new List<byte>();
        var chunk = new byte[4096];
        server_.ReceiveTimeout = 5000;
        IExtensible message = null;
        while (message == null)
        {
            received.AddRange(chunk.Take(server_.GetStream().Read(chunk, 0, chunk.Length)));
            message = codec_.Decode(received.ToArray(), 0, received.Count, out _, out _, out _, null);
        }
        return message;
    }

    [Fact]
    public void MailRead_OpensTheInboxFromItsPrefabWithTheManagersMail_AndItsClaimButtonSendsTheRequest()
    {
        var mail = new MailInfo();
        mail.head_info = new MailHeadInfo();
        mail.head_info.mail_id = 31;
        mail.head_info.type = MailType.MAIL_TYPE_OFFICIAL;
        mail.head_info.unget_attachement_num = 1;
        mail.sender_name = "Admin";
        mail.content = "Welcome back";
        var attachment = new MailAttachmentInfo();
        attachment.type = 1;
        attachment.id = 5;
        attachment.num = 2;
        mail.attachemnt_list.Add(attachment);
        var list = new MSG_SC_MailNewList();
        list.mail_list.Add(mail);
        // The mail list goes first so that the later MailRead finds mail 31 in the manager.
        ServerSend(list);
        Assert.True(EngineLoop.RunUntil(() => MailManger.Instance.mailFullList.mail_list.Count == 1, 0.02f, 2000));

        var read = new MSG_SC_MailRead();
        read.mail_id = 31;
        ServerSend(read);
        // If the inbox never shows, the collected errors become the failure message.
        Assert.True(EngineLoop.RunUntil(() => UIManager.Instance.IsPanelVisible(inbox_), 0.02f, 2000), string.Join("\n", errors_));

        Panel panel = UIManager.Instance.GetPanel(inbox_);
        Assert.Equal(MailStatus.MAIL_STATE_READ, MailManger.Instance.mailFullList.mail_list[0].head_info.status);
        Assert.Equal("Admin", panel.Widget<UILabel>("send_player").text);
        Assert.Equal("Welcome back", panel.Widget<UILabel>("system/text").text);
        Assert.False(panel.WidgetObject("oridinary").activeSelf);

        // Notify delivers OnClick to the claim button as a tap would. The client must then send
        // MSG_CS_MailGetAttachment for mail 31.
        UICamera.Notify(panel.WidgetObject("system/get_btn"), "OnClick", null);
        Assert.Equal(31ul, Assert.IsType<MSG_CS_MailGetAttachment>(ServerReceive()).mail_id);
        Assert.Empty(errors_);
    }

    [Fact]
    public void ClaimReplyWithNoMailOpen_LoadsTheInboxEmptyAndLeavesItHidden()
    {
        var reply = new MSG_SC_MailGetAttachment();
        reply.mail = new MailHeadInfo();
        reply.mail.mail_id = 31;
        ServerSend(reply);

        // The inbox loads under the circle spinner, which goes once the handler's callback has run.
        Assert.True(EngineLoop.RunUntil(() => UIManager.Instance.IsPanelExist(inbox_) && !UIManager.Instance.circlePanel.Show, 0.02f, 2000));
        // With no mail opened, the inbox panel exists but stays hidden.
        Assert.False(UIManager.Instance.IsPanelVisible(inbox_));
        // The sender label is empty because no mail was loaded into it.
        Assert.Equal(string.Empty, UIManager.Instance.GetPanel(inbox_).Widget<UILabel>("send_player").text);
        Assert.Empty(errors_);
    }
}
