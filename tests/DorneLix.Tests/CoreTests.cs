/*
 * Exercises core pieces one test at a time: the JSON parser on good and malformed text, the tap
 * recognizer fed through Input.touches and single engine frames, DownloadBase against a small
 * HttpListener on loopback, ConfigManager reading cfg.txt from a temporary StreamingAssets folder,
 * and MessageMapping lookups that find nothing. Tests that run frames call EngineLoop.Reset first,
 * so objects and input from an earlier test don't carry over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using DorneLix.Util;
using UnityEngine;
using Xunit;

// The engine stand-in's state (objects, frames, Input) is one per process: tests that run frames go one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoreTests
{
    [Fact]
    public void MyJson_ParsesAnObjectWithAnArrayAndAString_AndReportsMalformedText()
    {
        // The C# literal yields the JSON string "guest \"7\"", so the parsed value must be guest
        // "7" with the escaped quotes turned into plain quotes.
        var node = (MyJson.JsonNode_Object)MyJson.Parse("{ \"channel\": \"guest \\\"7\\\"\", \"servers\": [1, 2.5, true], \"empty\": {} }");
        Assert.Equal("guest \"7\"", node["channel"].AsString());
        IList<MyJson.IJsonNode> servers = node["servers"].AsList();
        Assert.Equal(MyJson.jsontype.Array, node["servers"].type);
        Assert.Equal(new[] { 1.0, 2.5 }, new[] { servers[0].AsDouble(), servers[1].AsDouble() });
        Assert.True(servers[2].AsBool());
        Assert.Empty(node["empty"].asDict());

        // These are three kinds of malformed text, each of which must throw FormatException: an
        // object that is never closed, a trailing comma before the closing brace, and extra
        // content after a complete array.
        Assert.Throws<FormatException>(() => MyJson.Parse("{\"channel\": \"guest\""));
        Assert.Throws<FormatException>(() => MyJson.Parse("{\"a\": 1,}"));
        Assert.Throws<FormatException>(() => MyJson.Parse("[1, 2] 3"));
    }

    /// <summary>
    /// Sets one finger with id 0 and runs a single 0.02 s frame, so components read this touch in
    /// that frame. Input.touches keeps the value until the next assignment.
    /// </summary>
    static void Touch(TouchPhase phase, float x, float y)
    {
        Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = phase, position = new Vector2(x, y) } };
        EngineLoop.Frame(0.02f);
    }

    [Fact]
    public void DiscreteGestureRecognizer_RaisesItsTapWhenTheFingerLifts_AndNotForAFingerThatSlides()
    {
        EngineLoop.Reset();
        var tap = new GameObject("input").AddComponent<TapRecognizer>();
        var taps = new List<Vector2>();
        tap.OnGesture += g => taps.Add(g.Position);

        // A Began alone must not fire. The tap fires on Ended and reports the lift position
        // (102,101), not the start point, so a drift of 2 by 1 pixels still counts as a tap.
        Touch(TouchPhase.Began, 100, 100);
        Assert.Empty(taps);
        Touch(TouchPhase.Ended, 102, 101);
        Assert.Equal(new[] { new Vector2(102, 101) }, taps);

        // An empty touch frame between gestures lets the recognizer see the finger gone before the
        // next gesture begins.
        Input.touches = new UnityEngine.Touch[0];
        EngineLoop.Frame(0.02f);
        Touch(TouchPhase.Began, 100, 100);
        // A 100-pixel slide before lifting must stop the tap, so the count stays at the single tap
        // from the first gesture.
        Touch(TouchPhase.Moved, 200, 100);
        Touch(TouchPhase.Ended, 200, 100);
        Input.touches = new UnityEngine.Touch[0];
        EngineLoop.Frame(0.02f);
        Assert.Single(taps);
    }

    [Fact]
    public void DownloadThread_SavesAFileFromTheServer_AndReportsAMissingOneAsFailed()
    {
        EngineLoop.Reset();
        string dir = Directory.CreateTempSubdirectory().FullName;
        // Binding port 0 makes the OS pick a free port. The probe is then stopped so that
        // HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using var server = new HttpListener();
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        byte[] body = System.Text.Encoding.UTF8.GetBytes("packed resource bytes");
        // Serves the body only for /res/a.bin and answers 404 for every other path. The loop runs
        // on the thread pool until the listener is disposed at the end of the test.
        Task.Run(async () =>
        {
            while (server.IsListening)
            {
                HttpListenerContext ctx = await server.GetContextAsync();
                if (ctx.Request.Url.AbsolutePath == "/res/a.bin") ctx.Response.OutputStream.Write(body, 0, body.Length);
                else ctx.Response.StatusCode = 404;
                ctx.Response.Close();
            }
        });
        DownloadBase.downloadLauncher = new GameObject("launcher").AddComponent<MonoBehaviour>();

        // Starts one download into dir/res/name, runs 0.02 s frames until the state callback
        // reports, stops the worker and returns the reported state. None serves as "not reported
        // yet", so a state of None reported by the callback would not end the wait.
        DownloadBase.eDownloadState Fetch(string name)
        {
            var result = DownloadBase.eDownloadState.None;
            var info = DownloadBase.DownloadInfo.defaultInfo;
            info.url = "http://127.0.0.1:" + port + "/res/" + name;
            info.path = Path.Combine(dir, "res", name);
            DownloadBase worker = DownloadBase.StartDownload(info, new DownloadBase.DownLoadDelegate(null, (s, i, w) => result = s, null), true);
            Assert.True(EngineLoop.RunUntil(() => result != DownloadBase.eDownloadState.None, 0.02f, 5000));
            worker.Stop();
            return result;
        }

        // The file must land at the info.path given, with the same bytes the server sent.
        Assert.Equal(DownloadBase.eDownloadState.download_success, Fetch("a.bin"));
        Assert.Equal(body, File.ReadAllBytes(Path.Combine(dir, "res", "a.bin")));
        // The 404 answer for missing.bin must come back as download_fail rather than as a saved
        // file.
        Assert.Equal(DownloadBase.eDownloadState.download_fail, Fetch("missing.bin"));
    }

    [Fact]
    public void ConfigManager_ReadsTheChannelConfigFileOfStreamingAssets()
    {
        EngineLoop.Reset();
        EngineLoop.StreamingAssetsPath = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(EngineLoop.StreamingAssetsPath, "cfg.txt"),
            "{\"channel\": \"pc\", \"sdk\": \"none\", \"bundle\": \"demo\", \"uaid\": \"7\"}");
        // As in a new process: the config is read once.
        typeof(ConfigManager).GetField("_initialized", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);

        // The static flag was reset to false just above, so Init reads the cfg.txt written here
        // even if another test already initialized ConfigManager.
        ConfigManager.Instance.Init();

        Assert.Equal("pc", ConfigManager.Instance.GetChannelName());
        Assert.Equal("none", ConfigManager.Instance.GetSDK());
        Assert.Equal("7", ConfigManager.Instance.GetParam("uaid"));
    }

    [Fact]
    public void MessageMapping_MapsAnUnknownIdOrTypeToNothing()
    {
        // Looking up an id that is not mapped gives null, and looking up a type that is not a
        // message gives uint.MaxValue.
        Assert.Null(DorneLix.MessageMapping.Query(5u));
        Assert.Equal(uint.MaxValue, DorneLix.MessageMapping.Query(typeof(string)));
    }
}
