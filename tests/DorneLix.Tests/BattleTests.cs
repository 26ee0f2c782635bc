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
    // The start's folder of the process (as StartTests): the game keeps the persistent path it first read.
    static readonly string run_ = Path.Combine(Path.GetTempPath(), "start-tests-" + Environment.ProcessId);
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
        EngineLoop.PersistentDataPath = Path.Combine(run_, "persistent");
        EngineLoop.TemporaryCachePath = Path.Combine(run_, "cache");
        if (Directory.Exists(run_)) Directory.Delete(run_, true);
        Directory.CreateDirectory(EngineLoop.PersistentDataPath);
        Directory.CreateDirectory(EngineLoop.TemporaryCachePath);
        updateServer_ = Program.ServeUpdateServer(Path.Combine(Root, "game", "StreamingAssets", "UpdateServer"));
    }

    public void Dispose()
    {
        updateServer_.Stop();
        EngineLoop.Reset();
        Directory.Delete(run_, true);
    }

    // The start, told to play the demo battle, until the battle has begun.
    void StartDemoBattle()
    {
        Program.BuildStartScene();
        Assert.True(EngineLoop.RunUntil(() => MainRoot.Instance != null, 1f / 30f, 600));
        GlobalVars.Instance.AlwaysPlayDemoBattle = true;
        WriteDemoScene();
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance != null && BattlefieldManager.Instance.battleHasStarted, 1f / 30f, 3000));
    }

    // Blocked until each battle character's indicators can spawn: uifx_res 0 and 1 must name the floating text and
    // status bar prefabs (requests/tables.md), and the status bar's faders need the engine's prefab loader to fill
    // [Serializable] fields (requests/engine.md). Until then the start stops in CharacterIndicator.CStart.
    [Fact(Skip = "blocked: uifx_res 0/1 prefabs (tables3) and serializable prefab fields (engine)")]
    public void DemoBattle_FromTheStart_HeroesStrikeTheMonsterUntilASkillDealsDamage()
    {
        StartDemoBattle();
        var spawnpoint = DorneLix.Adam.SceneWidgets.SceneWidgetManager.Instance.root.FindWidgets<DorneLix.Adam.SceneWidgets.MonsterSpawnpoint>()[0];
        Assert.True(EngineLoop.RunUntil(() => spawnpoint.monsters.Exists(m => m.status.hp < m.attr.GetAttr(Attr.Health)), 1f / 30f, 900));
    }

    // Scene 16's widgets where the battle reads them (SceneWidgets/16.bytes under the write-read path): the players'
    // spawnpoint at the origin, and 3 m ahead the spawnpoint of npc group 1, which spawns as the scene becomes active.
    static void WriteDemoScene()
    {
        var root = new telrelor.Root { scene_id = 16 };
        root.rigs.Add(Rig(1, "Prefabs_Scene/SceneWidgets/player_spawnpoint", 0,
            Widget<DorneLix.Adam.SceneWidgets.PlayerSpawnpoint>(new telrelor.WidgetPlayerSpawnpoint { battle_type = 0, index = 0, formation = new telrelor.Formation() })));
        var monsters = new telrelor.WidgetMonsterSpawnpoint { group_id = 1, minimap_icon = (int)MiniMap.Icon.Num };
        monsters.points.Add(new telrelor.WidgetMonsterSpawnpoint.Point { position = new telrelor.V3(), facing = 180 });
        root.rigs.Add(Rig(2, "Prefabs_Scene/SceneWidgets/monster_spawnpoint", 3, Widget<DorneLix.Adam.SceneWidgets.MonsterSpawnpoint>(monsters,
            new telrelor.EventDelegate { rig_id = 2, ev = (int)DorneLix.Adam.SceneWidgets.Rig.Event.OnSceneActive, method_name = "OnSpawnMonsters", trigger_count = 1 })));
        string dir = Directory.CreateDirectory(Path.Combine(EngineLoop.PersistentDataPath, "SceneWidgets")).FullName;
        using (var file = File.Create(Path.Combine(dir, "16.bytes")))
        {
            new DataSerializer().Serialize(file, root);
        }
    }

    static telrelor.Rig Rig(int id, string prefab, float z, telrelor.Widget widget)
    {
        var t = new telrelor.T { position = new telrelor.V3 { z = z }, rotation = new telrelor.V3(), scale = new telrelor.V3 { x = 1, y = 1, z = 1 } };
        var rig = new telrelor.Rig { id = id, transform = t, active = true, prefab = prefab };
        rig.widgets.Add(widget);
        return rig;
    }

    static telrelor.Widget Widget<T>(ProtoBuf.IExtensible data, params telrelor.EventDelegate[] delegates)
    {
        var stream = new MemoryStream();
        new DataSerializer().Serialize(stream, data);
        var widget = new telrelor.Widget { id = 1, type = DorneLix.Adam.SceneWidgets.WidgetType.FindIndex(typeof(T)), data = stream.ToArray(), enabled = true };
        widget.event_delegates.AddRange(delegates);
        return widget;
    }

    static string FindRoot()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "DorneLix.sln"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
