using System;
using System.IO;
using System.Net;
using System.Reflection;
using DorneLix;
using DorneLix.Init;
using UnityEngine;

/// <summary>
/// The one process the tests share: the shipped data under game/ and one persistent and cache folder, set before any
/// test runs, because the game keeps the paths it first reads (ResOper, BundleManager, DiskDataManager), whichever test
/// reads them first.
/// </summary>
static class TestProcess
{
    public static readonly string Root = FindRoot();
    static readonly string run_ = Path.Combine(Path.GetTempPath(), "start-tests-" + Environment.ProcessId);

    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void UseTheShippedDataAndOneFolder()
    {
        EngineLoop.DataPath = Path.Combine(Root, "game");
        EngineLoop.ResourcesPath = Path.Combine(Root, "game", "Resources");
        EngineLoop.StreamingAssetsPath = Path.Combine(Root, "game", "StreamingAssets");
        EngineLoop.PersistentDataPath = Path.Combine(run_, "persistent");
        EngineLoop.TemporaryCachePath = Path.Combine(run_, "cache");
    }

    /// <summary>
    /// As a new process starts the game: no objects, InitGame's sequence not yet run, the start scene not yet loaded, its
    /// disk data not yet registered, the channel config not yet read, the paths above and their folders empty.
    /// </summary>
    public static void StartAfresh()
    {
        EngineLoop.Reset();
        typeof(InitGame).GetField("initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        typeof(DorneLix.Scene.StartScene).GetField("onAppStart", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
        typeof(ConfigManager).GetField("_initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        typeof(DiskDataManager).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DiskDataManager());
        UseTheShippedDataAndOneFolder();
        DeleteFolder();
        Directory.CreateDirectory(EngineLoop.PersistentDataPath);
        Directory.CreateDirectory(EngineLoop.TemporaryCachePath);
    }

    /// <summary>The update server as the host serves it: the shipped UpdateServer folder.</summary>
    public static HttpListener ServeUpdateServer()
    {
        return Program.ServeUpdateServer(Path.Combine(Root, "game", "StreamingAssets", "UpdateServer"));
    }

    public static void DeleteFolder()
    {
        if (Directory.Exists(run_)) Directory.Delete(run_, true);
    }

    static string FindRoot()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "DorneLix.sln"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
