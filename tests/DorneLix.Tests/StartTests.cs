using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Init;
using DorneLix.Network;
using DorneLix.Scene;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The start as the host runs it: the shipped data under game/, a fresh persistent folder, the update server served by
/// the host and the game server stand-in on the port the server list names.
/// </summary>
public class StartTests : IDisposable
{
    static readonly string Root = TestProcess.Root;
    readonly List<string> steps_ = new List<string>();
    readonly List<float> progress_ = new List<float>();
    readonly List<string> logs_ = new List<string>();
    // The places in logs_ of the exceptions logged.
    readonly List<int> exceptions_ = new List<int>();
    readonly GameEvent.EventHandler onStatus_;
    readonly GameEvent.EventHandler onProgress_;
    bool finished_;
    string finishLine_;

    public StartTests()
    {
        // A new process starts InitGame's sequence once; each test here is such a start.
        TestProcess.StartAfresh();
        onStatus_ = (e, p) => { if (p.Length > 1 && p[1] is string s) steps_.Add(s); };
        onProgress_ = (e, p) => progress_.Add((float)p[0]);
        GameEvent.Subscribe(GameEvent.InitStatus, onStatus_);
        GameEvent.Subscribe(GameEvent.InitProgress, onProgress_);
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        GameEvent.Unsubscribe(GameEvent.InitStatus, onStatus_);
        GameEvent.Unsubscribe(GameEvent.InitProgress, onProgress_);
        EngineLoop.Reset();
        // As a new process with enough memory has them (the failing start flags the device in QualityManager).
        SystemInfo.systemMemorySize = 4096;
        QualityManager.Instance.hardwareNotSupported = false;
        // And the platform, model and screen of the host (the low-memory iPad's start takes the screen down).
        Application.platform = RuntimePlatform.LinuxPlayer;
        SystemInfo.deviceModel = "PC";
        Screen.SetResolution(1280, 720, true);
        TestProcess.DeleteFolder();
    }

    void OnLog(string condition, string stack, LogType type)
    {
        if (type == LogType.Exception) exceptions_.Add(logs_.Count);
        logs_.Add(condition);
        if (condition.StartsWith("Finished, Has Error:"))
        {
            finished_ = true;
            finishLine_ = condition;
        }
    }

    static readonly string[] Steps = { "AdjustResolution", "InitSDKConfig", "InitBasicManagers", "InitOBB", "InitBaseSettings",
        "InitUI", "InitMainRoot", "ExtractResources", "UpdateResources", "InitManagers", "InitStartScene", "InitDemoBattle" };

    [Fact]
    public void Start_RunsEveryStepInOrder_ThenTheLoginReachesTheMainScreen()
    {
        TcpListener listener = StartGameServer();
        HttpListener updateServer = TestProcess.ServeUpdateServer();
        try
        {
            Program.BuildStartScene();
            Assert.True(Program.RunUntil(() => finished_, 3000));

            Assert.Equal("Finished, Has Error:False", finishLine_);
            Assert.Equal(Steps, steps_.FindAll(s => Array.IndexOf(Steps, s) >= 0).ToArray());
            // Each step reports its share as it starts; the last step weighs nothing, so the bar is full before it.
            Assert.Equal(1f, progress_[progress_.Count - 1]);
            Assert.True(File.Exists(Path.Combine(EngineLoop.PersistentDataPath, "Tables", "global.bytes")));

            // The login panel logs in by itself; the player taps enter once it shows the zone the server offered and, the
            // account being new, creates the character; the server sends the player's data and the main screen shows it.
            int login = logs_.Count;
            Assert.True(Program.EnterGame(900));
            UserHeroData hero = UnityEngine.Object.FindObjectOfType<UserHeroData>();
            // The player's data the server sends may reach the screen a few frames after it shows.
            Assert.True(Program.RunUntil(() => hero.userName.text == Program.CharacterName, 90), hero.userName.text);
            Assert.Equal("Lv.1", hero.userLevel.text);

            // The heartbeat goes out in the game state and its answer is handled.
            NetworkManager.Instance.heartBeatPacketInterval = 0.5f;
            Assert.True(Program.RunUntil(Program.HeartbeatAnswered, 90));
            Assert.DoesNotContain(exceptions_, e => e >= login);
            Assert.DoesNotContain(logs_.GetRange(login, logs_.Count - login), l => l.StartsWith("message handler failed"));
        }
        finally
        {
            updateServer.Stop();
            listener.Stop();
        }
    }

    [Fact]
    public void SceneThatFailsToLoad_OffersTheWayBackToTheLogin()
    {
        TcpListener listener = StartGameServer();
        HttpListener updateServer = TestProcess.ServeUpdateServer();
        try
        {
            Program.BuildStartScene();
            Assert.True(EngineLoop.RunUntil(() => finished_ && UIManager.Instance.IsPanelVisible<LoginPanel>(), 1f / 30f, 3000));

            // A main scene whose level is not there: the message box says so and offers the login or the exit.
            SceneManager.Instance.Load<MainScene>("no_such_scene");
            Assert.True(EngineLoop.RunUntil(() => UIManager.Instance.ReconnectWindowPopuped(), 1f / 30f, 300));
            ReconnectWindowPanel box = UnityEngine.Object.FindObjectOfType<ReconnectWindowPanel>();
            Assert.Equal(new[] { "Back to login", "Exit game" }, Array.ConvertAll(box.btns_1, b => b.script_name.text));

            UICamera.Notify(box.btns_1[0].gameObject, "OnClick", null);
            Assert.True(EngineLoop.RunUntil(() => SceneManager.current == eSceneState.kStart && UIManager.Instance.IsPanelVisible<LoginPanel>(), 1f / 30f, 300));
        }
        finally
        {
            updateServer.Stop();
            listener.Stop();
        }
    }

    [Fact]
    public void Start_StepThatThrows_StopsTheSequenceWithItsStatus()
    {
        // Too little memory: InitBaseSettings throws, the steps after it never start.
        SystemInfo.systemMemorySize = 512;
        Program.BuildStartScene();
        Assert.True(EngineLoop.RunUntil(() => finished_, 1f / 30f, 600));

        Assert.Equal("Finished, Has Error:True", finishLine_);
        Assert.Equal("InitBaseSettings", steps_.FindLast(s => Array.IndexOf(Steps, s) >= 0));
        // Its id (1) is at most 1000, so the failure goes to the SDK too.
        Assert.Contains(logs_, l => l.StartsWith("InitException"));
        Assert.Contains(logs_, l => l.EndsWith("|E|1"));
    }

    // An iPad with little memory and a large screen (the host's 1280 x 720): the start's first step takes the resolution
    // down to 70 % (the steps after it run as on the host).
    [Fact]
    public void Start_OnALowMemoryIPad_TakesTheResolutionDown()
    {
        // As a new process has it: the screen not yet recorded by InitBaseSettings.
        QualityManager.Instance.deviceScreenWidth = QualityManager.Instance.deviceScreenHeight = 0;
        Application.platform = RuntimePlatform.IPhonePlayer;
        SystemInfo.deviceModel = "iPad";
        SystemInfo.systemMemorySize = 1024;
        Program.BuildStartScene();
        Assert.True(EngineLoop.RunUntil(() => logs_.Exists(l => l.StartsWith("Coroutine finished: AdjustResolution")), 1f / 30f, 300));
        Application.platform = RuntimePlatform.LinuxPlayer;

        Assert.Equal(new[] { 896, 504 }, new[] { Screen.width, Screen.height });
    }

    // A prefab set under a holder away from the origin and scaled takes the local place, rotation and scale given.
    [Fact]
    public void InitPrefab2Holder_UnderAMovedAndScaledHolder_TakesTheLocalValuesGiven()
    {
        Transform holder = new GameObject("holder").transform;
        holder.position = new Vector3(100f, 50f, 0f);
        holder.localScale = new Vector3(2f, 2f, 2f);

        GameObject obj = MainRoot.InitPrefab2Holder("Prefabs_System/battle_zhenrong_01", holder, 10f, 20f);
        Assert.Same(holder, obj.transform.parent);
        Assert.Equal(new Vector3(10f, 20f, 0f), obj.transform.localPosition);
        Assert.Equal(Vector3.one, obj.transform.localScale);
    }

    /// <summary>The game server stand-in on the port the server list names, each connection served as the program does.</summary>
    internal static TcpListener StartGameServer()
    {
        var listener = new TcpListener(IPAddress.Loopback, 9000);
        listener.Start();
        new Thread(() => { try { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => GameServer.Serve(c)) { IsBackground = true }.Start(); } } catch (SocketException) { } }) { IsBackground = true }.Start();
        return listener;
    }
}
