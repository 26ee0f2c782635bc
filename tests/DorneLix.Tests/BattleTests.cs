using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Init;
using UnityEngine;
using Xunit;

/// <summary>
/// The battle as the game starts it: the start (InitGame) with the shipped data runs into the demo battle
/// (InitGame.DemoBattle: scene 16, static heroes 55-58 of the shipped tables), which is stepped frame by frame.
/// </summary>
public class BattleTests : IDisposable
{
    static readonly string Root = FindRoot();
    readonly System.Net.HttpListener updateServer_;

    public BattleTests()
    {
        EngineLoop.Reset();
        typeof(InitGame).GetField("initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        typeof(ConfigManager).GetField("_initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        typeof(DiskDataManager).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DiskDataManager());
        EngineLoop.DataPath = Path.Combine(Root, "game");
        EngineLoop.ResourcesPath = Path.Combine(Root, "game", "Resources");
        EngineLoop.StreamingAssetsPath = Path.Combine(Root, "game", "StreamingAssets");
        // The process's one folder (StartTests' module initializer), emptied: a fresh start.
        if (Directory.Exists(EngineLoop.PersistentDataPath)) Directory.Delete(EngineLoop.PersistentDataPath, true);
        if (Directory.Exists(EngineLoop.TemporaryCachePath)) Directory.Delete(EngineLoop.TemporaryCachePath, true);
        Directory.CreateDirectory(EngineLoop.PersistentDataPath);
        Directory.CreateDirectory(EngineLoop.TemporaryCachePath);
        updateServer_ = Program.ServeUpdateServer(Path.Combine(Root, "game", "StreamingAssets", "UpdateServer"));
    }

    public void Dispose()
    {
        updateServer_.Stop();
        EngineLoop.Reset();
        Directory.Delete(EngineLoop.PersistentDataPath, true);
        Directory.Delete(EngineLoop.TemporaryCachePath, true);
    }

    // The start, told to play the demo battle, until the battle has begun.
    void StartDemoBattle()
    {
        Program.BuildStartScene();
        Assert.True(EngineLoop.RunUntil(() => MainRoot.Instance != null, 1f / 30f, 600));
        GlobalVars.Instance.AlwaysPlayDemoBattle = true;
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance != null && BattlefieldManager.Instance.battleHasStarted, 1f / 30f, 3000));
    }

    // The demo's director (DemoBattleStart) lifts the battle's peace once its opening has played; it works on the battle
    // panel and the guide panels, not yet shipped.
    [Fact(Skip = "blocked: the demo battle's opening needs the battle panel and guide panel prefabs")]
    public void DemoBattle_FromTheStart_HeroesStrikeTheMonsterUntilASkillDealsDamage()
    {
        StartDemoBattle();
        var spawnpoint = DorneLix.Adam.SceneWidgets.SceneWidgetManager.Instance.root.FindWidgets<DorneLix.Adam.SceneWidgets.MonsterSpawnpoint>()[0];
        Assert.True(EngineLoop.RunUntil(() => spawnpoint.monsters.Exists(m => m.status.hp < m.attr.GetAttr(Attr.Health)), 1f / 30f, 900));
    }

    static string FindRoot()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "DorneLix.sln"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
