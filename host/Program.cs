// The start, as Unity would do it and no more: it lays out what the start scene holds (the object with InitGame, its
// Localization and a temporary camera), points Application's folders where its settings say, serves the update
// server's folder over HTTP on the address the build config names, and runs frames through the engine stand-in until
// InitGame's sequence has ended (or the frame limit), printing the loading status and progress InitGame reports.
// Then, as the player would, it taps the login panel's enter button once the panel shows the zone the login server
// offered, creates the character if the creation screen shows (a new account: it taps the random-name button, types a
// name and taps create), and runs on until the main scene is current and its main screen (MainPanel) shows, then until
// the game server has answered the first heartbeat, each within --after frames. Frames run at the pace Unity would run
// them (FrameTime each, on the wall clock), so that what the servers send a moment later comes in as it would.
//
//   dotnet run --project host -- [--settings host/start.settings] [--data DIR] [--resources DIR] [--streaming DIR]
//                                 [--persistent DIR] [--cache DIR] [--update-server DIR] [--frames N] [--after N]
// Paths are taken relative to the working directory. The login server is the one the update server's server list
// names (start the game server stand-in there first).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Init;
using DorneLix.Network;
using DorneLix.Scene;
using DorneLix.UI;
using DorneLix.Util;
using UnityEngine;

public static class Program
{
    public const float FrameTime = 1f / 30f;

    public static int Main(string[] args)
    {
        Dictionary<string, string> settings = Settings(args);
        if (settings == null)
        {
            return 2;
        }

        EngineLoop.DataPath = Full(settings["data"]);
        EngineLoop.ResourcesPath = Full(settings["resources"]);
        EngineLoop.StreamingAssetsPath = Full(settings["streaming"]);
        EngineLoop.PersistentDataPath = Full(settings["persistent"]);
        EngineLoop.TemporaryCachePath = Full(settings["cache"]);
        Directory.CreateDirectory(EngineLoop.PersistentDataPath);
        Directory.CreateDirectory(EngineLoop.TemporaryCachePath);

        HttpListener updateServer = ServeUpdateServer(Full(settings["update-server"]));

        string finished = null;
        Application.logMessageReceived += (condition, stack, type) =>
        {
            if (condition.StartsWith("Finished, Has Error:"))
            {
                finished = condition;
            }
        };
        GameEvent.Subscribe(GameEvent.InitStatus, (e, p) =>
        {
            if (p[0] != null)
            {
                Console.WriteLine("[status] " + p[0]);
            }
        });
        GameEvent.Subscribe(GameEvent.InitProgress, (e, p) => Console.WriteLine(string.Format("[progress] {0:P0}", p[0])));

        BuildStartScene();

        int frames = int.Parse(settings["frames"]);
        bool shown = false;
        if (!RunUntil(() => finished != null, frames))
        {
            Console.WriteLine("the start sequence did not end within " + frames + " frames");
        }
        else if (finished.EndsWith("False"))
        {
            int after = int.Parse(settings["after"]);
            shown = EnterGame(after);
            Console.WriteLine(shown ? "main screen shown" : !InGame() ? "the login did not reach the game within " + after + " frames"
                : "in the game (GameState), but the main screen did not show within " + after + " frames");
            if (shown)
            {
                shown = RunUntil(HeartbeatAnswered, after);
                Console.WriteLine(shown ? "heartbeat answered" : "no heartbeat answered within " + after + " frames");
            }
        }

        if (updateServer != null)
        {
            updateServer.Stop();
        }
        return shown ? 0 : 1;
    }

    /// <summary>
    /// Runs frames of FrameTime until the condition holds (checked before each frame), each frame no sooner than its time
    /// on the wall clock; false if maxFrames ran first.
    /// </summary>
    public static bool RunUntil(Func<bool> condition, int maxFrames)
    {
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 0; i < maxFrames; i++)
        {
            if (condition())
            {
                return true;
            }
            EngineLoop.Frame(FrameTime);
            int ahead = (int)((i + 1) * FrameTime * 1000 - clock.ElapsedMilliseconds);
            Thread.Sleep(Math.Max(ahead, 1));
        }
        return condition();
    }

    /// <summary>
    /// After the start: the player taps enter once the login panel shows the zone, creates the character if the creation
    /// screen shows (a new account), taps through the push notices the game shows on its first entry (TapPushNotice), and
    /// the game goes on until the main screen shows (MainScreenShown); false if maxFrames ran first.
    /// </summary>
    public static bool EnterGame(int maxFrames)
    {
        bool tapped = false, created = false;
        return RunUntil(() =>
        {
            tapped = tapped || TapEnterGame();
            created = created || CreateCharacter();
            TapPushNotice();
            return tapped && MainScreenShown();
        }, maxFrames);
    }

    /// <summary>The name CreateCharacter typed last (null before any).</summary>
    public static string CharacterName { get; private set; }

    /// <summary>
    /// The player's part on the character creation screen (SelectCharacterPanel, which the game keeps internal), once it
    /// shows: a tap on its random-name button, then a name of one's own typed into the name field (one no other player
    /// holds: "Hero" and the clock's milliseconds) and a tap on create. False while the screen is not shown.
    /// </summary>
    public static bool CreateCharacter()
    {
        Type type = PanelCollection.Instance.PanelType("SelectCharacterPanel");
        if (NetworkManager.Instance == null || NetworkManager.Instance.NetStatus != NetworkManager.Status.CREATE_CHAR
            || !UIManager.Instance.IsPanelVisible(type))
        {
            return false;
        }
        Panel panel = UIManager.Instance.GetPanel(type);
        UIInput name = panel.Widget<UIInput>("name_input");
        UICamera.Notify(panel.WidgetObject("rand_name"), "OnClick", null);
        Console.WriteLine("random name: " + name.value);
        CharacterName = "Hero" + (DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond % 100000000).ToString("D8");
        UICamera.Notify(name.gameObject, "OnSelect", true);
        name.value = CharacterName;
        UICamera.Notify(name.gameObject, "OnSelect", false);
        UICamera.Notify(panel.WidgetObject("create"), "OnClick", null);
        Console.WriteLine("name typed, create tapped: " + CharacterName);
        return true;
    }

    /// <summary>
    /// The player's tap on the push notice shown (ActivityPushPanel, over the main screen), once its picture has loaded:
    /// it turns to the next, and after the last back to the main screen. False while no notice shows.
    /// </summary>
    public static bool TapPushNotice()
    {
        Type type = PanelCollection.Instance.PanelType("ActivityPushPanel");
        if (UIManager.Instance == null || !UIManager.Instance.IsPanelVisible(type))
        {
            return false;
        }
        Panel panel = UIManager.Instance.GetPanel(type);
        if ((bool)type.GetProperty("IsLoadingTexture").GetValue(panel))
        {
            return false;
        }
        UICamera.Notify(panel.WidgetObject("collider"), "OnClick", null);
        Console.WriteLine("push notice tapped");
        return true;
    }

    /// <summary>
    /// The player's tap on the login panel's enter button, once the panel shows the zone the login server offered:
    /// delivered as NGUI's camera delivers a tap. False while there is nothing to tap.
    /// </summary>
    public static bool TapEnterGame()
    {
        if (NetworkManager.Instance == null || NetworkManager.Instance.NetStatus != NetworkManager.Status.SELECT_PART)
        {
            return false;
        }
        LoginPanel panel = UIManager.Instance.GetPanel<LoginPanel>();
        if (panel == null || !panel.btn_enter_game.activeInHierarchy)
        {
            return false;
        }
        UICamera.Notify(panel.btn_enter_game, "OnClick", null);
        return true;
    }

    /// <summary>True once the client's connection is in its game state (logged in to the game server).</summary>
    public static bool InGame()
    {
        return NetworkManager.Instance != null && NetworkManager.Instance.netState != null
            && NetworkManager.Instance.netState.GetType().Name == "GameState";
    }

    /// <summary>
    /// True once the main scene is current, the game's scene state says so, its loading has ended and the main screen
    /// (MainPanel, which the game keeps internal) shows.
    /// </summary>
    public static bool MainScreenShown()
    {
        return SceneManager.current == eSceneState.kMain && GlobalVars.Instance.sceneState == eSceneState.kMain && SceneManager.isLoadFinish
            && UIManager.Instance.IsPanelVisible(typeof(Panel).Assembly.GetType("DorneLix.UI.MainPanel"));
    }

    /// <summary>True once the game server has answered a heartbeat (its reply carries the server's time).</summary>
    public static bool HeartbeatAnswered()
    {
        return NetworkManager.Instance != null && NetworkManager.Instance.heartBeatServerTime != 0;
    }

    /// <summary>
    /// What the start scene holds: InitGame with its Localization below it, and a camera that InitGame destroys once the
    /// managers have their own. The object is made inactive and woken once its fields are set, as a scene load does.
    /// </summary>
    public static void BuildStartScene()
    {
        var camera = new GameObject("Main Camera");
        camera.AddComponent<Camera>();

        var start = new GameObject("InitGame");
        start.SetActive(false);
        var localization = new GameObject("Localization");
        localization.transform.parent = start.transform;
        var init = start.AddComponent<InitGame>();
        init.localization = localization.AddComponent<DorneLix.Locale.Localization>();
        init.tmpCam = camera.GetComponent<Camera>();
        // The login channel the scene is built for: a guest account, which needs no sign-in service.
        init.accountType = proto.AccountType.GUEST;
        start.SetActive(true);
    }

    /// <summary>
    /// The update server of the build config's resource server, when it is an http address on this machine: the folder
    /// is served as it lies (the query a request carries is ignored).
    /// </summary>
    public static HttpListener ServeUpdateServer(string folder)
    {
        ResOper.BuildConfig config = ResOper.ReadBuildConfigFile(Path.Combine(EngineLoop.StreamingAssetsPath, ResOper.ConfigFileName));
        if (config == null || !config.res_servers.ContainsKey(config.res_server_id))
        {
            Console.WriteLine("no resource server in " + ResOper.ConfigFileName);
            return null;
        }
        var root = new Uri(config.res_servers[config.res_server_id].res_root.TrimEnd('/') + "/");
        if (root.Scheme != "http" || !root.IsLoopback)
        {
            Console.WriteLine("the resource server " + root + " is not served here");
            return null;
        }
        var listener = new HttpListener();
        listener.Prefixes.Add(root.GetLeftPart(UriPartial.Path));
        listener.Start();
        Console.WriteLine("update server " + root + " serves " + folder);
        var thread = new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(root.AbsolutePath.Length));
                string file = Path.GetFullPath(Path.Combine(folder, relative));
                if (file.StartsWith(folder + Path.DirectorySeparatorChar) && File.Exists(file))
                {
                    byte[] data = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        });
        thread.IsBackground = true;
        thread.Start();
        return listener;
    }

    /// <summary>The settings file's key=value lines, then the arguments (--key value) over them.</summary>
    static Dictionary<string, string> Settings(string[] args)
    {
        var settings = new Dictionary<string, string>
        {
            { "data", "game" },
            { "resources", "game/Resources" },
            { "streaming", "game/StreamingAssets" },
            { "persistent", "run/persistent" },
            { "cache", "run/cache" },
            { "update-server", "game/StreamingAssets/UpdateServer" },
            { "frames", "3000" },
            { "after", "900" },
        };
        string file = "host/start.settings";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--settings")
            {
                file = args[i + 1];
            }
        }
        if (File.Exists(file))
        {
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith("#"))
                {
                    settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }
        for (int i = 0; i < args.Length; i += 2)
        {
            if (!args[i].StartsWith("--") || i + 1 >= args.Length)
            {
                Console.Error.WriteLine("usage: host [--settings FILE] [--data DIR] [--resources DIR] [--streaming DIR] [--persistent DIR] [--cache DIR] [--update-server DIR] [--frames N] [--after N]");
                return null;
            }
            settings[args[i].Substring(2)] = args[i + 1];
        }
        return settings;
    }

    static string Full(string path)
    {
        return Path.GetFullPath(path);
    }
}
