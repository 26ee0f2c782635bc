using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Scene;
using DorneLix.Util;
using UnityEngine;
using Xunit;

public class BattleTests : IDisposable
{
    static readonly string Root = FindRoot();
    readonly string dir_ = Directory.CreateTempSubdirectory("battle-tests").FullName;
    readonly List<string> log_ = new List<string>();

    public BattleTests()
    {
        EngineLoop.Reset();
        EngineLoop.DataPath = Path.Combine(Root, "game");
        EngineLoop.ResourcesPath = Path.Combine(Root, "game", "Resources");
        EngineLoop.StreamingAssetsPath = Path.Combine(Root, "game", "StreamingAssets");
        EngineLoop.PersistentDataPath = Path.Combine(dir_, "persistent");
        EngineLoop.TemporaryCachePath = Path.Combine(dir_, "cache");
        Application.logMessageReceived += OnLog;
        TableManager.ReleaseAll();
        ResourceHelper.embedPath = ResourceHelper.writeReadPath = dir_;
        Directory.CreateDirectory(Path.Combine(dir_, "Tables"));
        // Every table the battle may read is there, empty unless the test gives its records.
        foreach (FieldInfo field in typeof(TableManager).GetFields())
        {
            if (field.FieldType.IsGenericType && field.FieldType.Name.StartsWith("ProtoBuf"))
            {
                WriteTable(System.Activator.CreateInstance(field.FieldType.GetGenericArguments()[0]));
            }
        }
    }

    static readonly TableSerializer0 serializer = new TableSerializer0();

    // The file name the table layer reads for the table type: "static_heros" for table.StaticHeros.
    void WriteTable(object table)
    {
        // Tables read as arrays index their records by key up to max_index.
        PropertyInfo maxIndex = table.GetType().GetProperty("max_index");
        foreach (object record in (System.Collections.IEnumerable)table.GetType().GetProperty("records").GetValue(table) ?? new object[0])
        {
            uint key = (uint)(int)record.GetType().GetProperty("record_key").GetValue(record);
            if (maxIndex != null && key > (uint)maxIndex.GetValue(table)) maxIndex.SetValue(table, key);
        }
        string name = System.Text.RegularExpressions.Regex.Replace(table.GetType().Name, "([^_])([A-Z])", "$1_$2").ToLower();
        using (var file = File.Create(Path.Combine(dir_, "Tables", name + ".bytes")))
        {
            if (serializer.IsDefined(table.GetType())) serializer.Serialize(file, table);
            else ProtoBuf.Serializer.NonGeneric.Serialize(file, table);
        }
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        EngineLoop.Reset();
        File.WriteAllLines("/tmp/bt/log.txt", log_);
    }

    void OnLog(string condition, string stack, LogType type)
    {
        log_.Add(type + ": " + condition + (type == LogType.Exception ? "\n" + stack : ""));
    }

    [Fact]
    public void Explore()
    {
        var mainRoot = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefabs_System/MainRoot"));
        GameObject managers = MainRoot.Instance.managers;
        GameClock.Init();
        SceneManager.Init();
        AddManager<ObjectPoolManager>(managers);
        var uiRoot = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefabs_System/UIRoot"));
        DorneLix.UI.UIManager.UIRootGo = uiRoot;
        DorneLix.UI.UIManager.s_instance = AddManager<DorneLix.UI.UIManager>(managers);
        AddManager<DorneLix.Network.NetworkManager>(managers);
        AddManager<BattleSceneManager>(managers);
        BattlefieldManager.Init(managers);
        SpawnPoolManager.Init(managers);
        AdamProfiler.Instance.Set(AdamProfiler.Switch.disableIndicators); // EXPLORE ONLY
        var scenes = new table.BattlesceneRes();
        scenes.records.Add(new table.BattlesceneResRecord { record_key = 16, id = 16, res_name = "battle_test" });
        WriteTable(scenes);
        var root = new telrelor.Root { scene_id = 16 };
        root.rigs.Add(Rig(1, "Prefabs_Scene/SceneWidgets/player_spawnpoint", 0, 0,
            Widget<DorneLix.Adam.SceneWidgets.PlayerSpawnpoint>(1, new telrelor.WidgetPlayerSpawnpoint { battle_type = 0, index = 0, formation = new telrelor.Formation() })));
        WriteSceneWidgets(16, root);
        WriteCharacters();
        // The effects and sounds every battle preloads (Preloader.PreloadUIs, PreloadVfxAndSfx); their art is not shipped.
        var uifx = new table.UifxRes();
        foreach (int id in Ids(0, 1, 2, 300, DorneLix.UI.TopMark.prefabs, UIEffect.fx))
            uifx.records.Add(new table.UifxResRecord { record_key = id, id = id, prefab = id == 0 ? "Prefabs_UI/Battle/floating_text" : "Prefabs_UI/fx" });
        var vfx = new table.VfxRes();
        foreach (int id in Ids(61, 62, 63, 64, 65, 66, 67, 58, 17, 18, 19, 20, 21, 22, 23, 7, 70, 72, 97, 76, DroppedCoin.prefabs))
            vfx.records.Add(new table.VfxResRecord { record_key = id, id = id, prefab = "Prefabs_Effect/fx" });
        var sounds = new table.SoundRes();
        foreach (int id in Ids(5005, 5016, 5017, 5015, 5040, 5025, 5041, 10025, DorneLix.Prefabs.BattleSfx.droppedCoins, DorneLix.Prefabs.BattleSfx.callAsst))
            sounds.records.Add(new table.SoundResRecord { record_key = id, id = id, prefab = "Prefabs_Sound/sound" });
        WriteTable(uifx);
        WriteTable(vfx);
        WriteTable(sounds);
        File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(EngineLoop.PersistentDataPath, "Scenes")).FullName, "battle_test.data"), "# the battle scene: loading it loads nothing\n");
        bool uiReady = false;
        MainRoot.Instance.StartCoroutine(HeroCommonAnimations.Init(managers));
        MainRoot.Instance.StartCoroutine(Then(DorneLix.UI.UIManager.Instance.AwakeCoroutine(), () => uiReady = true));
        Assert.True(EngineLoop.RunUntil(() => uiReady, 1f / 30f, 100));
        // As InitGame.DemoBattle fills it: one scene, the local player with a static hero, host and ready.
        var config = new BattleConfig { firstSpawnpointID = 0, canRevive = false, topDamage = int.MaxValue, canDelegate = true };
        config.sceneData.Add(new proto.BattleSceneData { id = 16 });
        var player = new proto.BattlePlayerData { guid = DorneLix.Network.NetworkManager.Instance.Guid, is_host = true,
            conn_state = proto.BattlePlayerConnectState.State.READY, player_level = 1, camp = proto.BattleCamp.kCampDefense };
        player.heros.Add(new proto.BattleHeroInfo { monster_id = 55 });
        config.players = new List<proto.BattlePlayerData> { player };
        BattleSceneManager.Instance.GoToBattle(config);
        EngineLoop.RunFrames(600, 1f / 30f);
    }

    // One warrior, as a static hero (55) and as a monster (600): both fight with skill 100, a melee strike of motion 10
    // whose contact selects by selector 1 and deals Damage effect 1; both think with AI 1 (ai_fighter).
    void WriteCharacters()
    {
        var heros = new table.StaticHeros();
        heros.records.Add(new table.StaticHerosRecord { record_key = 55, id = 55, hero_id = 1, hp = 1000, atk = 100, def = 10, level = 1, ai = 1,
            ele_atk = { 0, 0, 0, 0 }, ele_def = { 1, 1, 1, 1 }, class_atk_resist = { 1, 1, 1, 1, 1, 1, 1 }, name = "warrior" });
        WriteTable(heros);
        var hero = new table.Hero();
        hero.records.Add(new table.HeroRecord { record_key = 1, id = 1, base_skill_conf_id = 1, debuff_resist = 1, icon = "warrior", exclusive_weapon = -1 });
        WriteTable(hero);
        var anim = new table.Anim();
        anim.records.Add(new table.AnimRecord { record_key = 1, id = 1, prefab = "Prefabs_Player/player_warrior_01", anim_prefix = "warrior",
            body_scale = 1, body_height = 1, body_radius = 0.4f, perception = 1, strike_factor = 1, bubble_offset = new table.AnimStruct.Bubble_offset() });
        WriteTable(anim);
        var baseSkill = new table.HeroBaseSkill();
        baseSkill.records.Add(new table.HeroBaseSkillRecord { record_key = 1, id = 1, behaviour = 1, base_skills = { 100 } });
        WriteTable(baseSkill);
        var skills = new table.HeroSkills();
        skills.records.Add(new table.HeroSkillsRecord { record_key = 1, id = 1, active_skill = -1, other_skill = -1, asst_skill = 1 });
        WriteTable(skills);
        var asst = new table.BattleAsstSkill();
        asst.records.Add(new table.BattleAsstSkillRecord { record_key = DorneLix.TableMetaInfo.BattleAsstSkillMeta.get_map_key(1, 1), id = 1, level = 1, skill = -1 });
        WriteTable(asst);
        var resist = new table.DebuffResist();
        resist.records.Add(new table.DebuffResistRecord { record_key = DorneLix.TableMetaInfo.DebuffResistMeta.get_map_key(1, 1), id = 1, level = 1 });
        WriteTable(resist);
        var heroAi = new table.HeroAiGroups();
        heroAi.records.Add(new table.HeroAiGroupsRecord { record_key = 1, id = 1, ai = { 1 } });
        WriteTable(heroAi);
        var ai = new table.BattleAi();
        ai.records.Add(new table.BattleAiRecord { record_key = 1, id = 1, prefab = "Prefabs_Monster/AI/ai_fighter", default_params = -1, override_params = "" });
        WriteTable(ai);

        var behaviour = new table.SkillBehaviour();
        var b = new table.SkillBehaviourRecord { record_key = 1, id = 1, start_at = 1 };
        b.behaviours.Add(new table.SkillBehaviourStruct.Behaviours { motion_type = "Idle", motion_id = { 1 } });
        b.behaviours.Add(new table.SkillBehaviourStruct.Behaviours { motion_type = "Run", motion_id = { 2 } });
        b.reactions.Add(new table.SkillBehaviourStruct.Reactions { motion_type = "Die", motion_id = { 3 } });
        behaviour.records.Add(b);
        WriteTable(behaviour);
        var motions = new table.Motions();
        motions.records.Add(new table.MotionsRecord { record_key = 1, clip = "idle", wrap_mode = "Loop", phase = 1 });
        motions.records.Add(new table.MotionsRecord { record_key = 2, clip = "run", wrap_mode = "Loop", phase = 1 });
        motions.records.Add(new table.MotionsRecord { record_key = 3, clip = "die", wrap_mode = "Once", phase = 1 });
        var strike = new table.MotionsRecord { record_key = 10, clip = "attack", wrap_mode = "Once", phase = 1 };
        strike.component.Add(new table.MotionsStruct.Component { type = "MeleeContact", res_id = 1 });
        motions.records.Add(strike);
        WriteTable(motions);
        var phase = new table.Phase();
        phase.records.Add(new table.PhaseRecord { record_key = 1, timepoint = { new table.PhaseStruct.Timepoint { phase = "Act", length = 1 } } });
        WriteTable(phase);
        var contact = new table.MeleeContact();
        contact.records.Add(new table.MeleeContactRecord { record_key = 1, data = { new table.MeleeContactStruct.Data { time = 0.5f, selector_id = 1, hit_sound = -1 } } });
        WriteTable(contact);
        var selector = new table.Selector();
        // 1: a circle of radius 1.5 one metre ahead (the strike); 2: a circle of radius 10 (sight)
        selector.records.Add(new table.SelectorRecord { record_key = 1, id = 1, shape = 0, radius = 1.5f, center = { 0, 0, 1 }, detect_relax = -1 });
        selector.records.Add(new table.SelectorRecord { record_key = 2, id = 2, shape = 0, radius = 10, center = { 0, 0, 0 }, detect_relax = -1 });
        WriteTable(selector);
        var perception = new table.Perception();
        perception.records.Add(new table.PerceptionRecord { record_key = 1, selector = { new table.PerceptionStruct.Selector { id = 2 } } });
        WriteTable(perception);
        var battleSkill = new table.BattleSkill();
        battleSkill.records.Add(new table.BattleSkillRecord { record_key = DorneLix.TableMetaInfo.BattleSkillMeta.get_map_key(100, 1), id = 100, level = 1, type = "ActiveSkill", name = "strike" });
        WriteTable(battleSkill);
        var growth = new table.BattleSkillGrowth();
        growth.records.Add(new table.BattleSkillGrowthRecord { record_key = DorneLix.TableMetaInfo.BattleSkillGrowthMeta.get_map_key(100, 1), id = 100, level = 1,
            damage_revise_rate = 1, motion_id = { 10 }, skill_effects = { "N|1" } });
        WriteTable(growth);
        var effects = new table.SkillEffect();
        effects.records.Add(new table.SkillEffectRecord { record_key = 1, id = 1, type = "Damage", custom_data = "", target_relation = 4, aspect = 1, vfx = -1 });
        WriteTable(effects);
        var elements = new table.ElementVsChart();
        for (int i = 0; i < 10; i++) elements.records.Add(new table.ElementVsChartRecord { record_key = i, id = i, ele = { 1, 1, 1, 1, 1, 1 } });
        WriteTable(elements);
        // Camps 0..3 are players, 4 the monsters: players are friends among themselves and enemies of the monsters.
        var camps = new table.BattleCamps { max_index = 5 };
        for (int i = 0; i <= 5; i++)
            camps.records.Add(new table.BattleCampsRecord { record_key = i, id = i, relation = { i < 4 ? 1 : 4, i < 4 ? 1 : 4, i < 4 ? 1 : 4, i < 4 ? 1 : 4, i < 4 ? 4 : 1, i < 4 ? 4 : 1 } });
        WriteTable(camps);
    }

    static IEnumerable<int> Ids(params object[] sources)
    {
        var ids = new HashSet<int>();
        foreach (object source in sources)
        {
            if (source is int id) ids.Add(id);
            else foreach (int i in (System.Collections.IEnumerable)source) ids.Add(i);
        }
        ids.RemoveWhere(i => i < 0);
        return ids;
    }

    static readonly DataSerializer dataSerializer = new DataSerializer();

    static telrelor.Rig Rig(int id, string prefab, float x, float z, params telrelor.Widget[] widgets)
    {
        var t = new telrelor.T { position = new telrelor.V3 { x = x, y = 0, z = z }, rotation = new telrelor.V3(), scale = new telrelor.V3 { x = 1, y = 1, z = 1 } };
        var rig = new telrelor.Rig { id = id, transform = t, active = true };
        if (prefab != null) rig.prefab = prefab;
        rig.widgets.AddRange(widgets);
        return rig;
    }

    static telrelor.Widget Widget<T>(int id, ProtoBuf.IExtensible data, params telrelor.EventDelegate[] delegates)
    {
        var stream = new MemoryStream();
        dataSerializer.Serialize(stream, data);
        var widget = new telrelor.Widget { id = id, type = DorneLix.Adam.SceneWidgets.WidgetType.FindIndex(typeof(T)), data = stream.ToArray(), enabled = true };
        widget.event_delegates.AddRange(delegates);
        return widget;
    }

    // The scene's widgets where the battle reads them: SceneWidgets/<scene id>.bytes under the write-read path.
    void WriteSceneWidgets(int sceneId, telrelor.Root root)
    {
        string dir = Directory.CreateDirectory(Path.Combine(EngineLoop.PersistentDataPath, "SceneWidgets")).FullName;
        using (var file = File.Create(Path.Combine(dir, sceneId + ".bytes")))
        {
            dataSerializer.Serialize(file, root);
        }
    }

    static System.Collections.IEnumerator Then(System.Collections.IEnumerator routine, Action done)
    {
        yield return MainRoot.Instance.StartCoroutine(routine);
        done();
    }

    static T AddManager<T>(GameObject managers) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        UnityEngine.Object.DontDestroyOnLoad(go);
        go.AddComponent<T>();
        go.transform.parent = managers.transform;
        return go.GetComponent<T>();
    }

    static string FindRoot()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "DorneLix.sln"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
